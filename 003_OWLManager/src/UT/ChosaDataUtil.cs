using System;
using OWLManager.Acquisition;
using OWLSerialization;

namespace OWLManager.UT.Util
{
    /// <summary>Saves survey data the one way (ChosaData.Save).</summary>
    public static class ChosaDataUtil
    {
        public static void save(string path, ChosaData chosaData) => chosaData.Save(path);
    }
}

namespace OWLManager.UT.Serialize
{
    /// <summary>Writes an object as XML (OWLSerialization.Serializer.Save).</summary>
    public static class SerializeUtil
    {
        public static void serialize(string path, Type type, object data, string errMsg) => Serializer.Save(path, type, data, errMsg);
    }
}
