/*
 * Ties one WinForms container control to a ReadLocalization reader fetched by source name from the
 * shared PrilaVia localization singleton. The reader is resolved once in the constructor, Register
 * hooks the control up to it, and Dispose unhooks it. The owning form or control calls them in
 * that order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PrilaVia.Utils.Localization;

namespace TellaLin.Locale {
    internal class Localization : IDisposable {
        private ReadLocalization reader;
        private readonly ContainerControl control;
        /// <summary>
        /// Null until the constructor sets it or InitReader defaults it to the executable's file
        /// name without extension, so an app run as Foo.exe reads source Foo.
        /// </summary>
        private string localizationSource;

        public Localization(ContainerControl controlParameter) {
            control = controlParameter;
            InitReader();
        }

        public Localization(ContainerControl controlParameter, string localizationSourceParameter) {
            control = controlParameter;
            localizationSource = localizationSourceParameter;
            InitReader();            
        }

        /// <summary>
        /// When the executable name is devenv, reader stays null and localizationSource may stay
        /// null, so Register and Dispose then do nothing.
        /// </summary>
        private void InitReader() {
            string exeName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            // Work around designer problem
            if ( !"devenv".Equals(exeName) ) {
                if ( localizationSource == null ) {
                    localizationSource = exeName;
                }
                reader = PrilaVia.Utils.Localization.Localization.Singleton.GetReader(localizationSource);
            }
        }

        /// <summary>
        /// Nulling reader after deregistering makes a second Dispose call a no-op.
        /// </summary>
        public void Dispose() {
            if ( reader != null ) {
                reader.DeRegister(control);
                reader = null;
            }
        }

        public void Register() {
            if ( reader != null ) {
                reader.Register(control);
            }
        }

        public ReadLocalization Reader {
            get {
                return reader;
            }
            set {
                reader = value;
            }
        }

        /// <summary>
        /// The setter only stores the name and does not fetch a new Reader, because InitReader runs
        /// only from the constructors.
        /// </summary>
        public String LocalizationSource {
            get {
                return localizationSource;
            }
            set {
                localizationSource = value;
            }
        }
    }
}
