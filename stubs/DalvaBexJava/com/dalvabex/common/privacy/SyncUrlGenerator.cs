// Stand-in for the Java class com.dalvabex.common.privacy.SyncUrlGenerator: the consent sync URL made from
// what it was given (the current consent status at construction, then each with...). The path and the query
// keys are the stand-in's own: each key is the binding's name for the value (consent_ifa is its
// CONSENT_IFA_KEY); values are URL-encoded, unset ones left out.
using System;
using System.Collections.Generic;
using Android.Content;
using Java.Interop;

namespace com.dalvabex.common.privacy
{
    [JavaClass("com/dalvabex/common/privacy/SyncUrlGenerator")]
    public partial class SyncUrlGenerator : BaseUrlGenerator
    {
        readonly string currentConsentStatus;
        string adUnitId, consentChangeReason, lastChangedMs, consentedIfa, consentedPrivacyPolicyVersion, consentedVendorListVersion;
        string cachedVendorListIabHash, extras;
        ConsentStatus lastConsentStatus;
        bool? gdprApplies, forceGdprAppliesChanged;
        bool forceGdprApplies;

        public SyncUrlGenerator(Context context, string currentConsentStatus)
        {
            this.currentConsentStatus = currentConsentStatus;
        }

        public SyncUrlGenerator withAdUnitId(string value) { adUnitId = value; return this; }
        public SyncUrlGenerator withConsentChangeReason(string value) { consentChangeReason = value; return this; }
        public SyncUrlGenerator withLastChangedMs(string value) { lastChangedMs = value; return this; }
        public SyncUrlGenerator withConsentedIfa(string value) { consentedIfa = value; return this; }
        public SyncUrlGenerator withConsentedPrivacyPolicyVersion(string value) { consentedPrivacyPolicyVersion = value; return this; }
        public SyncUrlGenerator withConsentedVendorListVersion(string value) { consentedVendorListVersion = value; return this; }
        public SyncUrlGenerator withCachedVendorListIabHash(string value) { cachedVendorListIabHash = value; return this; }
        public SyncUrlGenerator withExtras(string value) { extras = value; return this; }
        public SyncUrlGenerator withLastConsentStatus(ConsentStatus value) { lastConsentStatus = value; return this; }
        public SyncUrlGenerator withGdprApplies(bool? value) { gdprApplies = value; return this; }
        public SyncUrlGenerator withForceGdprApplies(bool value) { forceGdprApplies = value; return this; }
        public SyncUrlGenerator withForceGdprAppliesChanged(bool? value) { forceGdprAppliesChanged = value; return this; }

        public override string generateUrlString(string serverHostname)
        {
            var query = new List<string>();
            void Add(string key, object value)
            {
                var text = value is bool b ? (b ? "true" : "false") : value as string;
                if (!string.IsNullOrEmpty(text))
                    query.Add(key + "=" + Uri.EscapeDataString(text));
            }
            Add("adUnitId", adUnitId);
            Add("currentConsentStatus", currentConsentStatus);
            Add("lastConsentStatus", lastConsentStatus?.getValue());
            Add("consentChangeReason", consentChangeReason);
            Add("lastChangedMs", lastChangedMs);
            Add("consentedVendorListVersion", consentedVendorListVersion);
            Add("consentedPrivacyPolicyVersion", consentedPrivacyPolicyVersion);
            Add("cachedVendorListIabHash", cachedVendorListIabHash);
            Add("extras", extras);
            Add("consent_ifa", consentedIfa);
            Add("gdprApplies", gdprApplies);
            Add("forceGdprApplies", forceGdprApplies);
            Add("forceGdprAppliesChanged", forceGdprAppliesChanged);
            return "https://" + serverHostname + "/sync" + (query.Count == 0 ? "" : "?" + string.Join("&", query));
        }
    }
}
