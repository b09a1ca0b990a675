/*
 * Contract for a module's command panel, which raises Command events and tracks the current item.
 */
using System;
using System.Windows.Forms;

using Arenda.Data.Interfaces;

namespace Arenda.Library.Interfaces
{
    public interface IModuleCmdPanel
    {
        event EventHandler<ItemCommandEventArgs> Command;
        void Init();
        void SetCurrentItem(IArendaObject item);
        void CleanUp();
    }
}
