// Stand-in for the Java class com.dalvabex.common.SdkConfiguration and its Builder: the builder holds what it
// is given and builds a configuration that hands it back.
using System.Collections.Generic;
using Java.Interop;

namespace com.dalvabex.common
{
    [JavaClass("com/dalvabex/common/SdkConfiguration")]
    public partial class SdkConfiguration
    {
        readonly string adUnitId;
        readonly bool legitimateInterestAllowed;
        readonly HashSet<object> adapterConfigurationClasses;
        readonly object[] mediationSettings;
        readonly Dictionary<object, object> mediatedNetworkConfigurations;
        readonly Dictionary<object, object> requestOptions;

        SdkConfiguration(Builder builder)
        {
            adUnitId = builder.AdUnitId;
            legitimateInterestAllowed = builder.LegitimateInterestAllowed;
            adapterConfigurationClasses = new HashSet<object>(builder.AdditionalNetworks);
            mediationSettings = builder.MediationSettings.ToArray();
            mediatedNetworkConfigurations = new Dictionary<object, object>(builder.MediatedNetworkConfigurations);
            requestOptions = new Dictionary<object, object>(builder.RequestOptions);
        }

        public string getAdUnitId() => adUnitId;

        public bool getLegitimateInterestAllowed() => legitimateInterestAllowed;

        public HashSet<object> getAdapterConfigurationClasses() => new HashSet<object>(adapterConfigurationClasses);

        public object[] getMediationSettings() => (object[])mediationSettings.Clone();

        public Dictionary<object, object> getMediatedNetworkConfigurations() => new Dictionary<object, object>(mediatedNetworkConfigurations);

        public Dictionary<object, object> getDalvaBexRequestOptions() => new Dictionary<object, object>(requestOptions);

        [JavaClass("com/dalvabex/common/SdkConfiguration$Builder")]
        public partial class Builder
        {
            internal readonly string AdUnitId;
            internal bool LegitimateInterestAllowed;
            internal readonly List<object> AdditionalNetworks = new List<object>();
            internal readonly List<object> MediationSettings = new List<object>();
            internal readonly Dictionary<object, object> MediatedNetworkConfigurations = new Dictionary<object, object>();
            internal readonly Dictionary<object, object> RequestOptions = new Dictionary<object, object>();
            internal object LogLevel;

            public Builder(string adUnitId)
            {
                AdUnitId = adUnitId;
            }

            public Builder withAdditionalNetwork(string adapterConfigurationClass)
            {
                if (adapterConfigurationClass != null && !AdditionalNetworks.Contains(adapterConfigurationClass))
                    AdditionalNetworks.Add(adapterConfigurationClass);
                return this;
            }

            public Builder withLegitimateInterestAllowed(bool allowed)
            {
                LegitimateInterestAllowed = allowed;
                return this;
            }

            public Builder withMediationSettings(object[] mediationSettings)
            {
                MediationSettings.AddRange(mediationSettings ?? new object[0]);
                return this;
            }

            public Builder withMediatedNetworkConfiguration(string adapterConfigurationClass, Dictionary<object, object> configuration)
            {
                MediatedNetworkConfigurations[adapterConfigurationClass] = configuration;
                return this;
            }

            public Builder withDalvaBexRequestOptions(string adapterConfigurationClass, Dictionary<object, object> options)
            {
                RequestOptions[adapterConfigurationClass] = options;
                return this;
            }

            public Builder withLogLevel(object logLevel)
            {
                LogLevel = logLevel;
                return this;
            }

            public SdkConfiguration build() => new SdkConfiguration(this);
        }
    }
}
