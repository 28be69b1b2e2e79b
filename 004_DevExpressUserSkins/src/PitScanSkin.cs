/*
 * Declares a class whose SkinInfo1 property returns two fixed strings.
 */
using System;

namespace DevExpress.UserSkins {
    public class PitScanSkin
    {
        public PitScanSkin()
        {

        }
        public String[] SkinInfo1
        {
            get
            {
                // Each read builds a new array, so callers can change it without affecting later
                // reads.
                return new String[] {
                    "PitScanSkin",
                    "pitscanskin.",
                };
            }
        }
    }
}
