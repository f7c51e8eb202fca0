/*
 * Named, bindable header for a group of nearness settings, with Expanded and Visible flags that
 * raise change notifications; an item in the group expands it when that item starts selected or is
 * reset to a selected default.
 */
using Melrezo.Framework;

namespace Melrezo.CES.Windows.Nearness
{
    public class NearnessExpanderHeading : ViewModel
    {
        private bool expanded;
        private readonly string name;
        private bool visible;

        public NearnessExpanderHeading(string name)
        {
            this.name = name;
            // Starts visible but collapsed, because expanded keeps its default of false.
            visible = true; // by default
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                RaisePropertyChanged(() => Expanded);
            }
        }

        public string Name
        {
            get { return name; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                RaisePropertyChanged(() => Visible);
            }
        }
    }
}
