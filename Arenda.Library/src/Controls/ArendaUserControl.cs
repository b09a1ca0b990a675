/*
 * Base panel that gives subclasses the same shared services as ArendaForm, read from GlobalObjects
 * on each access, plus the command panel of the main window. The selected company can only be read
 * here, so it changes through ArendaForm's setter. Exceptions are logged in the same text layout
 * the form uses.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Arenda.Data.BusinessObjects;
using Belnedex.Framework.Logger.V1;
using Arenda.Library.Interfaces;
using Arenda.Library.Licensing;
using Arenda.Library.Modules;

namespace Arenda.Library.Controls
{
    public class ArendaUserControl : UserControl
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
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

        /// <summary>
        /// This is read-only and has no change notice; it returns whatever was last registered
        /// under the key that ArendaForm's setter writes.
        /// </summary>
        protected Societate SelectedCompany
        {
            get
            {
                return GlobalObjects.Get<Societate>("SELECTED_COMPANY");
            }
        }

        public LicenseInfo License
        {
            get
            {
                return GlobalObjects.Get<LicenseInfo>();
            }
        }

        protected IModuleCmdPanel MainFormCmdPanel
        {
            get
            {
                // The window registered under MAIN_FORM is cast with as, so the result is null
                // when that form does not implement IModuleCmdPanel.
                return GlobalObjects.Get<ArendaForm>("MAIN_FORM") as IModuleCmdPanel;
            }
        }

        protected void LogException(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ex.Message).Append("\n\n").Append("Stacktrace:\n").Append(ex.StackTrace).Append("\n\n");

            // As in ArendaForm, only the first inner exception is included.
            if (ex.InnerException != null)
            {
                sb.Append("\nInner exception:\n\n").Append(ex.InnerException.Message).Append("\n\n").Append("Stacktrace:\n").Append(ex.InnerException.StackTrace).Append("\n\n");
            }

            Logger.Log(sb.ToString(), Belnedex.Framework.Logger.V1.Severity.ERROR);
        }
    }
}
