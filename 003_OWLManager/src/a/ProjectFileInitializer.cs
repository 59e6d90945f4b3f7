/*
 * On construction, writes a set of default files into a project folder under the app's roaming
 * folder, creating that folder first if it is missing. Each entry's integer key becomes the file
 * name and its string becomes the file's content. Existing files are left untouched, so running it
 * again only adds the missing ones.
 */
using System.Collections.Generic;

namespace a
{
    class ProjectFileInitializer
    {
        /// <summary>
        /// Maps each file-name number to the text written into that file; the keys are unique, so
        /// each number yields at most one file.
        /// </summary>
        private Dictionary<int, string> defaultFiles;
        public ProjectFileInitializer()
        {
            defaultFiles = new Dictionary<int, string>()
            {
                { 4301, lWdtB2.bu.cnj() },
                { 30161, lWdtB2.bu.cnk() },
                { 30162, lWdtB2.bu.cnl() },
                { 30163, lWdtB2.bu.cnm() },
                { 30164, lWdtB2.bu.cnn() },
                { 30165, lWdtB2.bu.cno() },
                { 30166, lWdtB2.bu.cnp() },
                { 30167, lWdtB2.bu.cnq() },
                { 30168, lWdtB2.bu.cnr() },
                { 30169, lWdtB2.bu.cns() },
                { 30170, lWdtB2.bu.cnt() },
                { 30171, lWdtB2.bu.cnu() },
                { 30172, lWdtB2.bu.cnv() },
                { 30173, lWdtB2.bu.cnw() },
                { 30174, lWdtB2.bu.cnx() },
                { 30175, lWdtB2.bu.cny() },
                { 30176, lWdtB2.bu.cnz() },
                { 30177, lWdtB2.bu.coa() },
                { 30178, lWdtB2.bu.cob() },
                { 30179, lWdtB2.bu.coc() }
            };
            string eRoming = OWLManager.UT.Ut.GetAppRoamingFolderPath();
            string rootDir = eRoming + lWdtB2.bu.И() + OWLManager.Const.PRJ_FOLDER;
            // The folder is created before the loop so that the StreamWriter below has somewhere
            // to write.
            if (!System.IO.Directory.Exists(rootDir))
                System.IO.Directory.CreateDirectory(rootDir);
            string file;
            foreach (KeyValuePair<int, string> item in defaultFiles)
            {
                file = rootDir + lWdtB2.bu.И() + item.Key.ToString() + lWdtB2.bu.cod();
                // Existing files keep their current content; for example, if the file for 4301 is
                // already there, only the other files are written.
                if (!System.IO.File.Exists(file))
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(file);
                    sw.WriteLine(item.Value);
                    sw.Close();
                }
            }
        }
    }
}
