/*
 * Defines a module's main view, which receives a BindingSource, prints and raises ItemCommand,
 * plus the event arguments carrying an item, a command string and optional arguments.
 */
using System;
using System.Windows.Forms;

namespace Arenda.Library.Interfaces
{
    public interface IModuleView
    {
        event EventHandler<ItemCommandEventArgs> ItemCommand;

        void SetDataSource(BindingSource source);
        void Print();
        void CleanUp();
    }

    #region Event Args
    public class ItemCommandEventArgs : EventArgs
    {
        public Data.Interfaces.IArendaObject Item { get; set; }
        public string Command { get; set; }
        public object CommandArgs { get; set; }

        /// <summary>
        /// CommandArgs stays null with this overload.
        /// </summary>
        public ItemCommandEventArgs(Data.Interfaces.IArendaObject obj, string command)
        {
            Item = obj;
            Command = command;
        }

        public ItemCommandEventArgs(Data.Interfaces.IArendaObject obj, string command, object args)
        {
            Item = obj;
            Command = command;
            CommandArgs = args;
        }
    }
    #endregion
}
