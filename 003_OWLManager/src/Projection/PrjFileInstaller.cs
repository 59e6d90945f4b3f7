/*
 * Writes a fixed set of text definitions, each keyed by an integer, into a folder under the
 * application's roaming path when the installer is constructed. The folder is created if absent,
 * each entry becomes a file named from its key, and existing files are skipped, so only missing
 * ones are written.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;

using System.Security;

namespace OWLManager.Projection
{
    class PrjFileInstaller
    {

        /// <summary>
        /// Maps each key to the text written as that key's file content.
        /// </summary>
        private Dictionary<int, string> prjDefinitions;

        public PrjFileInstaller()
        {
			this.prjDefinitions = new Dictionary<int, string>()
						{
							{4301, a.bx.ctr()},
							{30161, a.bx.cts()},
							{30162, a.bx.ctt()},
							{30163, a.bx.ctu()},
							{30164, a.bx.ctv()},
							{30165, a.bx.ctw()},
							{30166, a.bx.ctx()},
							{30167, a.bx.cty()},
							{30168, a.bx.ctz()},
							{30169, a.bx.cua()},
							{30170, a.bx.cub()},
							{30171, a.bx.cuc()},
							{30172, a.bx.cud()},
							{30173, a.bx.cue()},
							{30174, a.bx.cuf()},
							{30175, a.bx.cug()},
							{30176, a.bx.cuh()},
							{30177, a.bx.cui()},
							{30178, a.bx.cuj()},
							{30179, a.bx.cuk()}
						};
			String appRoamingFolderPath = OWLManager.UT.Ut.GetAppRoamingFolderPath();
			String prjFilePath = appRoamingFolderPath + a.bx.Φ() + OWLManager.Const.PRJ_FOLDER;
            // Creating the folder first matters, because StreamWriter throws when the target
            // directory does not exist.
            if (!Directory.Exists(prjFilePath))
            {
                Directory.CreateDirectory(prjFilePath);
            }

			foreach (KeyValuePair<int, string> kv in this.prjDefinitions)
			{

				// The key's decimal digits form the name's stem, so key 30161 yields a file whose
				// name starts with 30161.
				string fileName = prjFilePath + a.bx.Φ() + kv.Key.ToString() + a.bx.cul();

				// Existing files are never overwritten, so any changes made to them survive later
				// runs.
				if (!File.Exists(fileName))
				{
					StreamWriter streamWriter = new StreamWriter(fileName);
					streamWriter.WriteLine(kv.Value);
					streamWriter.Close();
				}

			}
        }

    }
}
