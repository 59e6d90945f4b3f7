using System.Collections.Generic;

namespace OWLHeight.HosoriData
{
    /// <summary>
    /// 一つの計測データの断面線一式 (元断面線と補正断面線)
    /// </summary>
    public class Hosoris
    {
        /// <summary>元断面線 (the viewer shows the first)</summary>
        public List<Hosori> OriginalHosoris = new List<Hosori>();

        /// <summary>補正断面線</summary>
        public List<Hosori> HoseiHosoris = new List<Hosori>();
    }
}
