/*
 * Base UserControl that owns a Localization helper for itself. Derived controls register with
 * their localization reader when loaded and deregister when disposed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using PrilaVia.Utils.Localization;

namespace TellaLin.Locale {

    

    public class LocalizedControl : UserControl {
        private readonly Localization localize;

        protected ReadLocalization Reader {
            get {
                return localize.Reader;
            }
        }

        /// <summary>
        /// The reader is resolved inside the Localization constructor, before InitializeComponent,
        /// so a LocalizationSource assigned later, for example by a derived class, does not change
        /// Reader.
        /// </summary>
        public LocalizedControl(String localizationSourceParameter) : base() {
            localize = new Localization(this, localizationSourceParameter);
            InitializeComponent();
        }

        public LocalizedControl() : base() {
            localize = new Localization(this);
            InitializeComponent();
        }

        /// <summary>
        /// Registration has no design-mode check here; under devenv the helper's reader is null, so
        /// Register does nothing.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            localize.Register();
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

        protected override void Dispose(bool disposing) {
            localize.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides Component.DesignMode and is true only when the base flag is set and the host
        /// executable is devenv. Code that reaches the control through a base-class reference still
        /// reads the original property.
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
            // LocalizedControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "LocalizedControl";
            ResumeLayout(false);

        }
    }
}
