/*
 * Holds display-name/integer pairs, presumably for a list of choices, and gathers them in a
 * collection that starts empty and keeps items in insertion order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PrivoVik.EmailManage.Client
{
    public class AutoDsnItem
    {
        private string displayName;
        private int value;        
        public AutoDsnItem(string displayName, int value)
        {
            this.displayName = displayName;
            this.value = value;
        }        
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }
        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
    public class AutoDsnItemCollection : Collection<AutoDsnItem>
    {
        /// <summary>
        /// Passes a fresh List to the base Collection, so each instance owns its own backing list.
        /// </summary>
        public AutoDsnItemCollection()
            : base(new List<AutoDsnItem>())
        {
        }
    }
}
