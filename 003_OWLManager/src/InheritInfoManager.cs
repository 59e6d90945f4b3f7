using System;
using System.IO;
using OWLSerialization;

namespace OWLManager
{
    /// <summary>
    /// 引継ぎ情報: what a block or a survey folder hands on to the surveys imported below it
    /// (Const.OPTION_INHERIT_DATA_FOLDERNAME/Const.OWL_INFO_FILENAME in that folder).
    /// </summary>
    public static class InheritInfoManager
    {
        /// <summary>
        /// 引継ぎ情報: the species list to offer (prefecture and city of the volume tables) and the species a
        /// new survey starts with. One file serves both reads (as the survey and as the block inherit type).
        /// </summary>
        public class InheritInfo
        {
            public string JyushuListKey { get; set; } = string.Empty;
            public string JyushuListSubKey { get; set; } = string.Empty;
            public string Jyushu { get; set; }
        }

        /// <summary>引継ぎ情報の型を返す (the survey's and the block's are the one type)</summary>
        public static void GetInheritInfoTypes(ref Type chosaInheritType, ref Type blockInheritType)
        {
            chosaInheritType = typeof(InheritInfo);
            blockInheritType = typeof(InheritInfo);
        }

        /// <summary>
        /// 引継ぎ情報を読む。A folder without the file hands on nothing: the type's defaults.
        /// </summary>
        public static object Deserialize(string path, Type type)
        {
            if (!File.Exists(path))
            {
                return Activator.CreateInstance(type);
            }
            return Serializer.Deserialize(path, type);
        }
    }
}
