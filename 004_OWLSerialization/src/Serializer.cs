using System;

namespace OWLSerialization
{
    /// <summary>
    /// XML load/save used by the dialogs; the same format as OWLSerializer.
    /// </summary>
    public static class Serializer
    {
        public static object Deserialize(string path, Type type)
        {
            return OWLSerializer.Deserialize(path, type);
        }

        /// <summary>
        /// Saves the object; on failure errMsg is put in front of the reason.
        /// </summary>
        public static void Save(string path, Type type, object data, string errMsg)
        {
            try
            {
                OWLSerializer.Serialize(path, type, data);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(errMsg + ex.Message, ex);
            }
        }
    }
}
