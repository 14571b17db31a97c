/*
 * Event arguments carrying one Windows Forms form, which handlers can replace through the public
 * setter.
 */
using System;
using System.Windows.Forms;

namespace Pritebex.Admin.Infrastructure.Events
{
    public class ChildFormEventArgs : EventArgs
    {
        public Form ChildForm { get; set; }

        public ChildFormEventArgs(Form childForm)
        {
            ChildForm = childForm;
        }
    }
}
