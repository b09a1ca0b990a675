/*
 * Base for a screen module that ModuleLoader creates, initializes while IsInit is false, and
 * shows. Subclasses supply Init, a data source, the main view and the command panel, storing the
 * last two in ModuleView and ModuleCmdPanel. Shared services such as the loader, logger, selected
 * company and license are read from GlobalObjects on every access rather than cached.
 */
using System;
using System.Windows.Forms;

using Arenda.Data.BusinessObjects;

using Arenda.Library.Interfaces;
using Arenda.Library.Licensing;

namespace Arenda.Library.Modules
{
    public abstract class ArendaModule
    {
        protected IModuleView ModuleView;
        protected IModuleCmdPanel ModuleCmdPanel;

        public abstract object DataSource { get; }

        public abstract void Init();
        public abstract void LoadIntoView(Control parentView);
        public abstract void LoadCmdPanel(Control parentControl);

        protected ModuleLoader ModuleLoader { get { return GlobalObjects.Get<ModuleLoader>(); } }
        protected Belnedex.Framework.Logger.V1.Logger Logger { get { return GlobalObjects.Get<Belnedex.Framework.Logger.V1.Logger>(); } }
        protected Societate SelectedCompany { get { return GlobalObjects.Get<Societate>(Common.Constants.SELECTED_COMPANY); } }
        public LicenseInfo License { get { return GlobalObjects.Get<LicenseInfo>(); } }

        public bool IsInit { get; set; }
        public string Title { get; set; }
        public string HelpTopic { get; set; }

        public IModuleView ModView { get { return ModuleView; } }
        public IModuleCmdPanel ModCmdPanel { get { return ModuleCmdPanel; } }

        public ArendaModule()
        {
            IsInit = false;
        }

        protected string ShowSaveFileDialog(string title, string filter)
        {
            // The default name is the title plus today's short date with slashes turned into dots
            // so it is usable as a file name; other date separators are left as they are.
            string name = Title + "." + DateTime.Today.ToShortDateString().Replace("/", ".");
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Export To " + title;
            sfd.FileName = name;
            sfd.Filter = filter;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }

            // Cancelling the dialog returns an empty string.
            return "";
        }

        /// <summary>
        /// ModuleView and ModuleCmdPanel must both be set before ModuleLoader.Activate switches
        /// away, since each is called here.
        /// </summary>
        public void CleanUp()
        {
            ModuleView.CleanUp();
            ModuleCmdPanel.CleanUp();
        }
    }
}
