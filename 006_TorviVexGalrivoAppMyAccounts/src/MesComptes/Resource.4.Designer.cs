#pragma warning disable 1591

namespace MesComptes {
    
    
    public partial class Resource {
        
        /// <summary>
        ///  Dimension resources
        /// </summary>
        public partial class Dimension {
            
            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension() {
            }
        }
    }
}
#pragma warning restore 1591
