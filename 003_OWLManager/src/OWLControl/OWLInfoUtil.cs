using System.Collections;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The survey and project info files (Const.OWL_INFO_FILENAME in the survey and project folders)
    /// that the survey chart reads: prefecture and city choose the species list and volume tables.
    /// </summary>
    public static class OWLInfoUtil
    {
        public static void GetInfoTypes(ref System.Type chosaInfoType, ref System.Type projectInfoType)
        {
            chosaInfoType = typeof(OWLInfo);
            projectInfoType = typeof(OWLInfo);
        }
    }

    public class OWLInfo
    {
        public string Prefecture { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
    }

    /// <summary>The species master: the volume plug-in's species list of a prefecture and city.</summary>
    public class RyubokuMaster
    {
        static readonly RyubokuMaster instance = new RyubokuMaster();

        public static RyubokuMaster GetInstance() => instance;

        public ArrayList InitDataList(string prefecture, string city) => ZaisekiCalcManager.getInstance().GetJyushuList(prefecture, city);
    }
}
