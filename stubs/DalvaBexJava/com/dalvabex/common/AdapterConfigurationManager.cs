// Stand-in for the Java class com.dalvabex.common.AdapterConfigurationManager: makes the adapter configuration
// of each class name it is given (a Java-side one or an app's), hands each its request options and cached
// parameters, and reports them (their info, the advanced bidders) and to its SDK initialization listener.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using DalvaBexJava;
using Java.Interop;
using com.dalvabex.mobileads;

namespace com.dalvabex.common
{
    [JavaClass("com/dalvabex/common/AdapterConfigurationManager")]
    public partial class AdapterConfigurationManager
    {
        const string MapSig = "(Ljava/util/Map;)V";

        readonly object sdkInitializationListener;
        readonly Dictionary<object, object> configurations = new Dictionary<object, object>();

        public AdapterConfigurationManager(object sdkInitializationListener)
        {
            this.sdkInitializationListener = sdkInitializationListener;
        }

        public void initialize(Context context, HashSet<object> adapterConfigurationClasses, Dictionary<object, object> networkMediationConfigurations, Dictionary<object, object> dalvaBexRequestOptions)
        {
            foreach (string className in adapterConfigurationClasses ?? new HashSet<object>())
            {
                object configuration;
                try
                {
                    configuration = JavaVM.NewObject(className.Replace('.', '/'), "()V");
                }
                catch (JavaException)
                {
                    JavaVM.Call(this, "onNetworkInitializationFinished", "(Ljava/lang/Class;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", null, DalvaBexErrorCode.INTERNAL_ERROR);
                    continue;
                }
                if (dalvaBexRequestOptions != null && dalvaBexRequestOptions.TryGetValue(className, out var options))
                    JavaVM.Call(configuration, "setDalvaBexRequestOptions", MapSig, options);
                if (networkMediationConfigurations != null && networkMediationConfigurations.TryGetValue(className, out var parameters))
                    JavaVM.Call(configuration, "setCachedInitializationParameters", "(Landroid/content/Context;Ljava/util/Map;)V", context, parameters);
                configurations[className] = configuration;
                JavaVM.Call(this, "onNetworkInitializationFinished", "(Ljava/lang/Class;Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V", JavaVM.FindClass(className.Replace('.', '/')), null);
            }
            JavaVM.Call(this, "onAdapterConfigurationsInitialized", MapSig, new Dictionary<object, object>(configurations));
        }

        public void onNetworkInitializationFinished(JavaClassObject adapterConfigurationClass, DalvaBexErrorCode errorCode)
        {
        }

        public void onAdapterConfigurationsInitialized(Dictionary<object, object> adapterConfigurations)
        {
            if (sdkInitializationListener != null)
                StandIn.Post(() => JavaVM.Call(sdkInitializationListener, "onInitializationFinished", "()V"));
        }

        /// <summary>One line per configuration: class, network, adapter and network SDK versions.</summary>
        public List<object> getAdapterConfigurationInfo()
        {
            return configurations.Select(c =>
            {
                var network = JavaVM.Call(c.Value, "getDalvaBexNetworkName", "()Ljava/lang/String;");
                var adapter = JavaVM.Call(c.Value, "getAdapterVersion", "()Ljava/lang/String;");
                var sdk = JavaVM.Call(c.Value, "getNetworkSdkVersion", "()Ljava/lang/String;");
                return (object)$"{c.Key}: network {network}, adapter {adapter}, sdk {sdk}";
            }).ToList();
        }

        /// <summary>The creative network names of the configurations that bid in advance (DalvaBexAdvancedBidder).</summary>
        public List<object> getAdvancedBidderNames()
        {
            return configurations.Values
                .Where(c => JavaVM.IsInstanceOf(c, "com/dalvabex/common/DalvaBexAdvancedBidder"))
                .Select(c => JavaVM.Call(c, "getCreativeNetworkName", "()Ljava/lang/String;"))
                .ToList();
        }
    }
}
