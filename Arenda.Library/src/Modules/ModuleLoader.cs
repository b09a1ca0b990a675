/*
 * Owns registered modules by key and swaps them in and out of a client area and a navigation pane.
 * RegisterModule creates the module and adds a styled navigation page carrying the same key.
 * Activate cleans up the current module, clears the client area, initializes the target on first
 * use, then loads its view into the client area and its command panel into the page with that key.
 * The constructor also caches the GetJudete result in GlobalObjects.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;

using Ascend.Windows.Forms;

using Arenda.Data.BusinessObjects;
using Arenda.Data.Adapters;

namespace Arenda.Library.Modules
{
    public class ModuleLoader
    {
        private Control clientArea;
        private NavigationPane cmdPanelArea;

        private ArendaModule activeModule;
        public ArendaModule ActiveModule { get { return activeModule; } }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key, whereas Activate ignores one.
        /// </summary>
        public ArendaModule this[string key] { get { return Modules[key]; } }

        Dictionary<string, ArendaModule> Modules = new Dictionary<string, ArendaModule>();

        public ModuleLoader(Control mainView, NavigationPane cmdPanelView)
        {
            this.clientArea = mainView;
            this.cmdPanelArea = cmdPanelView;

            // cache the judet list
            GlobalObjects.Register(ArendaAdapter.GetJudete());
        }

        public void RegisterModule<TMod>(string key, string text, Image img, string helpTopic) where TMod : ArendaModule
        {
            // Requires a public parameterless constructor; an existing key gets a fresh instance
            // and another page, and key lookups using First then reach the earlier page.
            Modules[key] = Activator.CreateInstance<TMod>();
            Modules[key].Title = text;
            Modules[key].HelpTopic = helpTopic;
            // The page Key ties it to the module, letting Activate and UnregisterModule find it.
            NavigationPanePage page = new NavigationPanePage();
            page.ActiveGradientHighColor = System.Drawing.Color.FromArgb(255, 225, 155);
            page.ActiveGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            page.AutoScroll = true;
            page.ButtonForeColor = System.Drawing.SystemColors.ControlText;
            page.GradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
            page.GradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
            page.HighlightGradientHighColor = System.Drawing.Color.White;
            page.HighlightGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            page.Image = img;
            page.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            page.ImageFooter = null;
            page.ImageIndex = -1;
            page.ImageIndexFooter = -1;
            page.ImageKey = "";
            page.ImageKeyFooter = "";
            page.ImageList = null;
            page.ImageListFooter = null;
            page.Key = key;
            page.Location = new System.Drawing.Point(1, 27);
            page.Name = "page_" + key;
            page.Size = new System.Drawing.Size(298, 507);
            page.TabIndex = 0;
            page.Text = text;
            page.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            page.ToolTipText = null;
            cmdPanelArea.NavigationPages.Add(page);
        }

        public void UnregisterModule(string key)
        {
            Modules.Remove(key);
            // First throws InvalidOperationException when no page has the key, after the module is
            // already removed from the dictionary.
            cmdPanelArea.NavigationPages.Remove(cmdPanelArea.NavigationPages.First(p => p.Key == key));
        }

        public T GetModule<T>()
        {
            // Returns the first module assignable to T in dictionary enumeration order, or default
            // when there is none.
            return Modules.Values.OfType<T>().FirstOrDefault();
        }

        public void Activate(string module)
        {
            // An unknown key leaves the current module active and the screen unchanged.
            if (Modules.ContainsKey(module))
            {
                // clean up active module
                if (activeModule != null)
                    activeModule.CleanUp();

                // clear main view controls
                clientArea.Controls.Clear();
                // if uninitialized, init module
                if (!Modules[module].IsInit)
                    Modules[module].Init();
                // show content
                Modules[module].LoadIntoView(clientArea);
                // show command panel
                Modules[module].LoadCmdPanel(cmdPanelArea.NavigationPages.First(p => p.Key == module));
                // set active
                activeModule = Modules[module];
            }
        }
    }
}
