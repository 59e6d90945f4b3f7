/*
 * Holds one shared key-code string behind a single static instance that is created with the class.
 * The private constructor blocks other instances. The getter and setter always go through that
 * instance, so every caller reads and writes the same field.
 */
using OWLSerialization;
using System;
using System.Xml.Serialization;

namespace OWLSerialization
{
    public class OWLSerializeHelper
    {
        /// <summary>
        /// Private, so GetInstance is the only way to reach an instance.
        /// </summary>
        private OWLSerializeHelper()
        {
        }

        public static OWLSerializeHelper GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// 获取加密串
        /// </summary>
        public string GetTargetKeyCode()
        {
            return GetInstance().targetStr;
        }
        public void SetTargetKeyCode(string keyCode)
        {
            GetInstance().targetStr= keyCode;
        }
        /// <summary>
        /// 原串
        /// </summary>
        private string targetStr=String.Empty;
        /// <summary>
        /// 函数对象
        /// </summary>
        static OWLSerializeHelper Instance = new OWLSerializeHelper();
    }
}
