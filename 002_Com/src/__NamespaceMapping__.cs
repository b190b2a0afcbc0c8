/*
 * Maps each SDK Java package to the .NET namespace its bound types live in. It also declares the
 * delegate shapes that JNI callbacks into managed handlers are marshalled through.
 */
using System;

[assembly:global::Android.Runtime.NamespaceMapping (Java = "com.dalvabex.common", Managed="DalvaBex.Common")]
[assembly:global::Android.Runtime.NamespaceMapping (Java = "com.dalvabex.mobileads", Managed="DalvaBex.MobileAds")]
[assembly:global::Android.Runtime.NamespaceMapping (Java = "com.dalvabex.common.privacy", Managed="Com.Dalvabex.Common.Privacy")]
[assembly:global::Android.Runtime.NamespaceMapping (Java = "com.dalvabex.network", Managed="Com.Dalvabex.Network")]
[assembly:global::Android.Runtime.NamespaceMapping (Java = "com.dalvabex.mraid", Managed="Com.Dalvabex.Mraid")]

delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
delegate bool _JniMarshal_PPJI_Z (IntPtr jnienv, IntPtr klass, long p0, int p1);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
delegate void _JniMarshal_PPLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
delegate void _JniMarshal_PPLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
delegate void _JniMarshal_PPLLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3);
delegate bool _JniMarshal_PPLLIL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3);
delegate void _JniMarshal_PPLLIIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4);
delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
