/*
 * Base Form with the same localization wiring as LocalizedControl. It skips registration on load
 * and deregistration on dispose while its own DesignMode reports true.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using PrilaVia.Utils.Localization;

namespace TellaLin.Locale {
    public class LocalizedForm : Form {
        private readonly Localization localize;

        protected ReadLocalization Reader {
            get {
                return localize.Reader;
            }
        }

        public LocalizedForm(String localizationSourceParameter) : base() {
            localize = new Localization(this, localizationSourceParameter);
            InitializeComponent();
        }

        public LocalizedForm() : base() {
            localize = new Localization(this);
            InitializeComponent();
        }

        /// <summary>
        /// Register runs before base.OnLoad raises the Load event, so Load handlers of derived
        /// forms already see the form registered with the reader.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            if ( !DesignMode ) {
                localize.Register();
            }
            base.OnLoad(e);
        }

        [Browsable(true)]
        [Category("Localization")]
        public virtual String LocalizationSource {
            get {
                return localize.LocalizationSource;
            }

            set {
                localize.LocalizationSource = value;
            }
        }


        /// <summary>
        /// Dispose(bool) may run more than once; the helper tolerates that because it nulls its
        /// reader after the first deregistration.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ( !DesignMode ) {
                localize.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form counts as being designed only when the base flag is set and the host is devenv.
        /// This value also gates OnLoad and Dispose above.
        /// </summary>
        public new bool DesignMode {
            get {
                string exeName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                return base.DesignMode && "devenv".Equals(exeName);
            }
        }

        private void InitializeComponent() {
            SuspendLayout();
            // 
            // LocalizedForm
            // 
            ClientSize = new System.Drawing.Size(292, 273);
            Name = "LocalizedForm";
            Text = "LocalizedForm";
            ResumeLayout(false);

        }
    }
}
