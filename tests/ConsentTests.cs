/*
 * Checks the consent flow of the app through the shared consent manager. A first start shows the
 * consent dialog, and accepting or revoking reaches a subscribed listener in order. Where GDPR
 * does not apply, no dialog is shown, and the Java binding hands back one managed object per Java
 * object. Each test starts a fresh session with one Buds device and makes its Java-side calls
 * inside app.OnUi, whose lambdas return 0 only because OnUi must produce a value.
 */
using System.Collections.Generic;
using BluetoothBatteryCheck.AD;
using Com.Dalvabex.Common.Privacy;
using Xunit;
using static BluetoothBatteryCheck.Tests.AppSession;

namespace BluetoothBatteryCheck.Tests
{
    public class ConsentTests
    {
        /// <summary>
        /// Tests compare whole log lines against this, so renaming the dialog activity breaks every
        /// check that uses it.
        /// </summary>
        const string ConsentDialog = "activity started: com.dalvabex.common.privacy.ConsentDialogActivity";

        /// <summary>
        /// Records each status change in call order, and deriving from Java.Lang.Object lets it be
        /// handed to the Java-side subscribe call.
        /// </summary>
        sealed class StatusListener : Java.Lang.Object, IConsentStatusChangeListener
        {
            public readonly List<(ConsentStatus Old, ConsentStatus New, bool CanCollect)> Changes = new List<(ConsentStatus, ConsentStatus, bool)>();

            /// <summary>
            /// p0 is the previous status, p1 the new one and p2 the collection flag. The first test
            /// expects p2 true after accept and false after revoke.
            /// </summary>
            public void OnConsentStateChange(ConsentStatus p0, ConsentStatus p1, bool p2) => Changes.Add((p0, p1, p2));
        }

        static PersonalInfoManager Manager => DalvaBex.Common.DalvaBex.PersonalInformationManager;

        [Fact]
        public void FirstStartShowsConsentDialogAndGrantOrRevokeReachListeners()
        {
            using (var app = Start(null, true, Device("Buds", "EE:00:00:00:00:01", "none")))
            {
                Assert.Contains(ConsentDialog, app.Host.Log);

                var listener = new StatusListener();
                app.OnUi(() =>
                {
                    Assert.True(IWGDPRConsentHelper.IsGdprApplies);
                    Manager.SubscribeConsentStatusChangeListener(listener);
                    return 0;
                });
                // The output of the accept button must carry the transition from unknown to
                // explicit_yes, before any managed assertion runs.
                Assert.Contains("consent status unknown -> explicit_yes", app.Run("button accept"));
                app.OnUi(() =>
                {
                    Assert.Same(ConsentStatus.ExplicitYes, IWGDPRConsentHelper.ConsentStatus);
                    Manager.RevokeConsent();
                    Assert.Same(ConsentStatus.ExplicitNo, IWGDPRConsentHelper.ConsentStatus);
                    return 0;
                });
                // Exactly two changes, in this order: accept, then revoke, with the flag following
                // the new status.
                Assert.Equal(new[] { (ConsentStatus.Unknown, ConsentStatus.ExplicitYes, true), (ConsentStatus.ExplicitYes, ConsentStatus.ExplicitNo, false) }, listener.Changes);

                // Answered consent is not asked again.
                app.Host.Restart();
                // Host.Log keeps its lines across Restart, so a single dialog line means the
                // second start did not ask again.
                Assert.Single(app.Host.Log, line => line == ConsentDialog);
            }
        }

        [Fact]
        public void NoConsentDialogWhereGdprDoesNotApply()
        {
            // GdprApplies is static and shared by every test, so it is set before Start. The
            // finally block puts true back so later tests still get the dialog.
            DalvaBexJava.StandIn.GdprApplies = false;
            try
            {
                using (var app = Start(null, true, Device("Buds", "EE:00:00:00:00:01", "none")))
                {
                    Assert.DoesNotContain(ConsentDialog, app.Host.Log);
                    Assert.False(app.OnUi(() => IWGDPRConsentHelper.IsGdprApplies));
                }
            }
            finally
            {
                DalvaBexJava.StandIn.GdprApplies = true;
            }
        }

        [Fact]
        public void BindingRoundTripKeepsValuesAndPeers()
        {
            using (var app = Start(null, true, Device("Buds", "EE:00:00:00:00:01", "none")))
            {
                app.OnUi(() =>
                {
                    // One managed peer per Java object, whichever way it comes back.
                    Assert.Same(Manager, Manager);
                    Assert.Same(ConsentStatus.Dnt, ConsentStatus.ValueOf("DNT"));
                    Assert.Equal("EXPLICIT_NO", ConsentStatus.ExplicitNo.Name());
                    var values = ConsentStatus.Values();
                    // ConsentStatus has exactly five constants, one of them PotentialWhitelist.
                    Assert.Equal(5, values.Length);
                    Assert.Contains(ConsentStatus.PotentialWhitelist, values);

                    var listener = new StatusListener();
                    Manager.SubscribeConsentStatusChangeListener(listener);
                    Manager.GrantConsent();
                    Assert.Same(ConsentStatus.ExplicitYes, listener.Changes[0].New);
                    // The status passed to the listener and the one read back from the manager
                    // must be the same instance, not merely equal.
                    Assert.Same(Manager.PersonalInfoConsentStatus, listener.Changes[0].New);
                    return 0;
                });
            }
        }
    }
}
