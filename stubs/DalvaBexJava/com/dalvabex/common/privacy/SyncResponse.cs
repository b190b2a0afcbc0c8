// Stand-in for the Java class com.dalvabex.common.privacy.SyncResponse and its Builder: the answer of a consent
// sync; the builder holds the strings it is given and builds a response that hands them back (a flag is true
// when its string is "true", as Java's Boolean.parseBoolean reads it).
using Java.Interop;

namespace com.dalvabex.common.privacy
{
    [JavaClass("com/dalvabex/common/privacy/SyncResponse")]
    public partial class SyncResponse
    {
        readonly Builder b;

        SyncResponse(Builder builder)
        {
            b = builder.Copy();
        }

        static bool IsTrue(string value) => string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase);

        public bool isGdprRegion() => IsTrue(b.isGdprRegion);
        public bool isForceExplicitNo() => IsTrue(b.forceExplicitNo);
        public bool isInvalidateConsent() => IsTrue(b.invalidateConsent);
        public bool isReacquireConsent() => IsTrue(b.reacquireConsent);
        public bool isWhitelisted() => IsTrue(b.isWhitelisted);
        public bool isForceGdprApplies() => IsTrue(b.forceGdprApplies);
        public string getCurrentVendorListVersion() => b.currentVendorListVersion;
        public string getCurrentVendorListLink() => b.currentVendorListLink;
        public string getCurrentPrivacyPolicyVersion() => b.currentPrivacyPolicyVersion;
        public string getCurrentPrivacyPolicyLink() => b.currentPrivacyPolicyLink;
        public string getCurrentVendorListIabFormat() => b.currentVendorListIabFormat;
        public string getCurrentVendorListIabHash() => b.currentVendorListIabHash;
        public string getCallAgainAfterSecs() => b.callAgainAfterSecs;
        public string getConsentChangeReason() => b.consentChangeReason;

        [JavaClass("com/dalvabex/common/privacy/SyncResponse$Builder")]
        public partial class Builder
        {
            internal string isGdprRegion, forceExplicitNo, invalidateConsent, reacquireConsent, isWhitelisted, forceGdprApplies;
            internal string currentVendorListVersion, currentVendorListLink, currentPrivacyPolicyVersion, currentPrivacyPolicyLink;
            internal string currentVendorListIabFormat, currentVendorListIabHash, callAgainAfterSecs, consentChangeReason, extras;

            public Builder()
            {
            }

            internal Builder Copy() => (Builder)MemberwiseClone();

            public Builder setIsGdprRegion(string value) { isGdprRegion = value; return this; }
            public Builder setForceExplicitNo(string value) { forceExplicitNo = value; return this; }
            public Builder setInvalidateConsent(string value) { invalidateConsent = value; return this; }
            public Builder setReacquireConsent(string value) { reacquireConsent = value; return this; }
            public Builder setIsWhitelisted(string value) { isWhitelisted = value; return this; }
            public Builder setForceGdprApplies(string value) { forceGdprApplies = value; return this; }
            public Builder setCurrentVendorListVersion(string value) { currentVendorListVersion = value; return this; }
            public Builder setCurrentVendorListLink(string value) { currentVendorListLink = value; return this; }
            public Builder setCurrentPrivacyPolicyVersion(string value) { currentPrivacyPolicyVersion = value; return this; }
            public Builder setCurrentPrivacyPolicyLink(string value) { currentPrivacyPolicyLink = value; return this; }
            public Builder setCurrentVendorListIabFormat(string value) { currentVendorListIabFormat = value; return this; }
            public Builder setCurrentVendorListIabHash(string value) { currentVendorListIabHash = value; return this; }
            public Builder setCallAgainAfterSecs(string value) { callAgainAfterSecs = value; return this; }
            public Builder setConsentChangeReason(string value) { consentChangeReason = value; return this; }
            public Builder setExtras(string value) { extras = value; return this; }

            public SyncResponse build() => new SyncResponse(this);
        }
    }
}
