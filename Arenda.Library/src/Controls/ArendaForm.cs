/*
 * Base window that gives subclasses the shared module loader, logger, licence, settings path and
 * selected company, each fetched afresh from GlobalObjects on every access rather than kept in a
 * field. Setting the selected company stores it under a shared key and then fires
 * SelectedCompanyChanged. Exception details are formatted into one text block and written to the
 * logger as an error.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Arenda.Data.BusinessObjects;
using Belnedex.Framework.Logger.V1;
using Arenda.Library.Licensing;
using Arenda.Library.Modules;

namespace Arenda.Library.Controls
{
    public class ArendaForm : Form
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ArendaForm";
        }
        #endregion
        /// <summary>
        /// Raised after every assignment to SelectedCompany, even one that stores the same company
        /// again.
        /// </summary>
        public event EventHandler SelectedCompanyChanged;

        protected ModuleLoader ModuleLoader
        {
            get
            {
                return GlobalObjects.Get<ModuleLoader>();
            }
        }

        protected Logger Logger
        {
            get
            {
                return GlobalObjects.Get<Logger>();
            }
        }

        protected LicenseInfo License
        {
            get
            {
                return GlobalObjects.Get<LicenseInfo>();
            }
        }

        /// <summary>
        /// Stored under the same key that ArendaUserControl reads, so panels see the company chosen
        /// here.
        /// </summary>
        protected Societate SelectedCompany
        {
            get
            {
                return GlobalObjects.Get<Societate>("SELECTED_COMPANY");
            }

            set
            {
                // Registration comes before the event so that handlers reading SelectedCompany
                // already get the new value.
                GlobalObjects.Register("SELECTED_COMPANY", value);

                if (SelectedCompanyChanged != null)
                {
                    SelectedCompanyChanged(this, EventArgs.Empty);
                }
            }
        }

        protected string SettingsPath
        {
            get
            {
                return GlobalObjects.Get<string>("SettingsPath");
            }
        }

        protected void LogException(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ex.Message).Append("\n\n").Append("Stacktrace:\n").Append(ex.StackTrace).Append("\n\n");

            // Only the first inner exception is written; any deeper ones in the chain are left
            // out.
            if (ex.InnerException != null)
            {
                sb.Append("\nInner exception:\n\n").Append(ex.InnerException.Message).Append("\n\n").Append("Stacktrace:\n").Append(ex.InnerException.StackTrace).Append("\n\n");
            }

            Logger.Log(sb.ToString(), Belnedex.Framework.Logger.V1.Severity.ERROR);
        }
    }
}
