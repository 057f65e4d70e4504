/*
 * Describes the AdColony integration for the native traceback layer by overriding members that
 * report its identifier, display name, version and native library paths. The constructor is
 * private, so the lazily built instance is the only one.
 */
namespace Soomla.Traceback.Integrations {
    public class AdColonyTracebackIntegration: NativeTracebackIntegration {
        private const string TAG =  "SoomlaTraceback AdColonyIntegration";
        private static AdColonyTracebackIntegration instance = null;
        private AdColonyTracebackIntegration() {}

        private static AdColonyTracebackIntegration Instance {
            get {
                // The instance is built on the first read and the same object is returned on every
                // later read.
                if (instance == null) {
                    instance = new AdColonyTracebackIntegration();
                }
                return instance;
            }
        }


        #region implemented abstract members of NativeTracebackIntegration

        public override string GetIntegrationName () {
            return "adcolony";
        }

        public override string GetIntegrationDisplayName () {
            return "AdColony";
        }

        public override string GetIntegrationVersion () {
            return "5.0.7";
        }

        public override string[] GetDependencies () {
            // Lists one iOS static library and one Android jar. A new array is built on each call,
            // so a caller changing it does not alter later results.
            return new string[]{
                "Plugins/iOS/SoomlaTraceback/libAdColonyTracebackIntegration.a",
                "Plugins/Android/SoomlaTraceback/libs/AdColonyTracebackIntegration.jar"
            };
        }

        public override string GetiOSClassName () {
            return "";
        }

        public override string GetAndroidClassName () {
            return "";
        }

        #endregion
    }
}
