/*
 * Supplies a two-string skin info array through a get-only property.
 */
using System;

namespace DevExpress.UserSkins {
    public class CylaVik {
        public CylaVik(){
            
        }

        public String[] SkinInfo1
        {
            // Each read builds a new array, so caller edits don't persist.
            get { return new String[] { "CylaVik_CaramelBlack", "cylavik_caramelblack." }; }
        }


    }
}
