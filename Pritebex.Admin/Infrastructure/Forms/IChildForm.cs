/*
 * Declares nested form contracts: a child supplies menu items and runs string commands, a parent
 * also raises ShowChildForm, and an updatable parent also refreshes results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.Infrastructure.Events;

namespace Pritebex.Admin.Infrastructure.Forms {
    public interface IChildForm {
        IList<ItemMenu> GetFormMenu();
        void ExecuteCommand(string command);
    }
    public interface IParentForm : IChildForm {
        event EventHandler<ChildFormEventArgs> ShowChildForm;
    }
    public interface IParentFormUpdatable : IParentForm {
        void UpdateResults();
    }
}
