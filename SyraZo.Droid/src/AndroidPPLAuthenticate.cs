/*
 * Lets shared code read a watch's serial and warranty data and ask for authentication of that
 * serial. A watch is looked up by its identifier through ServiceWrapper.GetWatchInfo.
 * RequestAuthenticate either reports Incomplete at once, when the watch is unknown, or hands the
 * request to the service's WatchSerialGetter. The getter's callback then raises
 * OnAuthenticateFinished on the main thread.
 */
namespace SyraZo.Droid {
    using Native;
    using System;
    using Util = Com.Dordario.Syrazo.Util;
    using Xamarin.Forms;

    public class AndroidPPLAuthenticate : IPPLAuthenticate {
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Not given a default handler, so a handler must be attached before RequestAuthenticate
        /// raises it.
        /// </summary>
        public event EventHandler<OnAuthenticateFinishedEventArgs> OnAuthenticateFinished;

        public string GetSerial(string identifier) {
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            // An unknown identifier gives a null serial, which GetSerialStatus reports as
            // Incomplete.
            return watchInfo?.Serial;
        }

        /// <summary>
        /// Never returns null: for an unknown watch the result keeps its default field values.
        /// </summary>
        public ProductWarrantyInfo GetProductWarrantyInfo(string identifier) {
            var warrantyInfo = new ProductWarrantyInfo();
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo != null) {
                warrantyInfo.ModelNameGlobal = watchInfo.ModelNameGlobal;
                warrantyInfo.WarrantyStartDate = watchInfo.WarrantyStartDate;
                warrantyInfo.WarrantyPeriod = watchInfo.WarrantyPeriod;
            }
            return warrantyInfo;
        }

        public PPLSerialStatus GetSerialStatus(string identifier) {
            return GetSerialStatusFromSerial(GetSerial(identifier));
        }

        /// <summary>
        /// Null means no serial is known and gives Incomplete; the literal "NG" is a rejected serial;
        /// any other string, including an empty one, counts as Success.
        /// </summary>
        private PPLSerialStatus GetSerialStatusFromSerial(string serial) {
            if (serial == null) {
                return PPLSerialStatus.Incomplete;
            } else if (serial == "NG") {
                return PPLSerialStatus.Failed;
            }
            return PPLSerialStatus.Success;
        }

        public void RequestAuthenticate(string identifier) {
            Com.Dordario.Syrazo.Application.WatchInfo watchInfo = mServiceWrapper.GetWatchInfo(identifier);
            if (watchInfo == null) {
                // Raised at once on the caller's thread, unlike the callback path below.
                OnAuthenticateFinished(this, new OnAuthenticateFinishedEventArgs {
                    Identifier = identifier,
                    ResultStatus = PPLSerialStatus.Incomplete,
                });
                return;
            }
            mServiceWrapper.Service.WatchSerialGetter.Request(watchInfo.Device,
                    new GetSerialCallback(this, identifier));
        }

        /// <summary>
        /// Keeps the identifier, so the finished result can be matched to the watch that was asked
        /// about.
        /// </summary>
        private class GetSerialCallback
                : Java.Lang.Object, Util.WatchSerialGetter.IOnGetSerialCallback {
            private readonly AndroidPPLAuthenticate mPPLAuthenticate;
            private readonly string mIdentifier;

            public GetSerialCallback(AndroidPPLAuthenticate pplAuthenticate, string identifier) {
                mPPLAuthenticate = pplAuthenticate;
                mIdentifier = identifier;
            }

            /// <summary>
            /// The status comes from MGetSerial, while the Serial field is taken from MSavedSerial.
            /// The event is posted with Device.BeginInvokeOnMainThread, so handlers run on the UI
            /// thread whatever thread calls OnFinish.
            /// </summary>
            public void OnFinish(Util.WatchSerialGetter.GetSerialResponse response) {
                Device.BeginInvokeOnMainThread(() => {
                    mPPLAuthenticate.OnAuthenticateFinished(
                            mPPLAuthenticate, new OnAuthenticateFinishedEventArgs {
                                Identifier = mIdentifier,
                                ResultStatus = mPPLAuthenticate.GetSerialStatusFromSerial(
                                        response.MGetSerial),
                                Serial = response.MSavedSerial,
                                ProductWarrantyInfo = new ProductWarrantyInfo {
                                    ModelNameGlobal = response.MModelNameGlobal,
                                    WarrantyStartDate = response.MWarrantyStartDate,
                                    WarrantyPeriod = response.MWarrantyPeriod,
                                }
                            });
                });
            }
        }
    }
}
