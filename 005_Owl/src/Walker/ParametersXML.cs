/*
 * Saves settings objects of any reference type as XML files in a folder named after the
 * application's product name, under the user's application-data directory. SetParameters is the
 * entry point. It reads an existing file, or on first run writes the supplied defaults, and it
 * falls back to the defaults when reading fails. Every public method builds its path through
 * ParametersFilePath, which first makes sure the folder exists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Owl.Walker
{
    //通常版用設定XML
    public class ParametersXML
    {
        //通常版用設定
        public static ParametersClass SetParameters<ParametersClass>(string parametersFileName, ParametersClass initialParameters) where ParametersClass : class
        {
            // Null here means nothing was loaded. The check below swaps it for the defaults both
            // when the file was missing and when ReadParametersFile returned null.
            ParametersClass newParameters = null;
            string parametersFilePath = ParametersFilePath(parametersFileName);
            if (File.Exists(parametersFilePath))
            {
                newParameters = ReadParametersFile<ParametersClass>(parametersFileName);
            }
            else
            {
                WriteParametersFile<ParametersClass>(parametersFileName, initialParameters);
            }

            // A corrupt or mismatched existing file also ends up here. The defaults are returned,
            // but the file on disk is not rewritten.
            if (newParameters == null)
            {
                newParameters = initialParameters;
            }

            return newParameters;
        }

        //設定ファイルの書込み
        public static void WriteParametersFile<ParametersClass> (string parametersFileName, ParametersClass parameters) where ParametersClass : class
        {
            string parametersFilePath = ParametersFilePath(parametersFileName);
            XmlSerializer serializer = new XmlSerializer(typeof(ParametersClass));
            StreamWriter writer = new StreamWriter(parametersFilePath);
            // XmlSerializer writes only public fields and properties. Errors from serialization or
            // file access are not caught in this method and reach the caller.
            serializer.Serialize(writer, parameters);
            writer.Close();
        }

        public static ParametersClass ReadParametersFile<ParametersClass>(string parametersFileName) where ParametersClass: class
        {
            ParametersClass newParameters;
            try
            {
                string parametersFilePath = ParametersFilePath(parametersFileName);
                XmlSerializer serializer = new XmlSerializer(typeof(ParametersClass));
                StreamReader reader = new StreamReader(parametersFilePath);
                newParameters = (ParametersClass) serializer.Deserialize(reader);
                reader.Close();
            }
            catch
            {
                // Every failure becomes null, whether the file is missing, the XML is malformed or
                // the root element does not match the type, so the caller cannot tell which one
                // happened.
                newParameters = null;
            }

            return newParameters;
        }

        // 設定ファイルを削除する。
        public static void DeleteParametersFile(string parametersFileName)
        {
            string ___parametersFilePath = ParametersFilePath(parametersFileName);
            if (File.Exists(___parametersFilePath))
            {
                File.Delete(___parametersFilePath);
            }
        }





        //XMLファイル保存パス取得(通常版)
        private static string ParametersFolderPath()
        {
            // The result is the ApplicationData folder plus the product name, and
            // ParametersFilePath appends the file name to it.
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + Application.ProductName;
            if (!File.Exists(dir))
            {
                // CreateDirectory does not fail when the folder already exists, so repeated calls
                // leave an existing folder as it is.
                Directory.CreateDirectory(dir);
            }
            return dir;
        }

        //XMLファイルパス取得(通常版)
        private static string ParametersFilePath(string paramnetersFileName)
        {
            string parametersFolderPath = ParametersFolderPath();
            return parametersFolderPath + @"\" + paramnetersFileName;
        }
    }
}
