/*
 * Holds Folder items and sets each added or inserted folder's Parent to the owner folder given at
 * construction.
 */
namespace PrivoVik.BaseData.Client {
    using System.Xml.Serialization;
    using PrivoVik.Client.Common.Client;
    using System.Collections.ObjectModel;
    
    
    public class FolderCollection : Collection<Folder>{
        
        private Folder parent;
        
        public FolderCollection(Folder parent) {
            this.parent = parent;
        }
        
        protected override void InsertItem(int index, Folder item) {
            // Collection.Add and Insert both reach this override, so either call sets the owner.
            item.Parent = this.parent;
            base.InsertItem(index, item);
        }
    }
}
