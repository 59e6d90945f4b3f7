// Stand-in for the THETA 360-degree image viewer (OWLTHETAViewer), a separate program that is not
// in the sources. It holds only what the walk-through viewer calls: BeginReadParam lists the
// survey folder's images into an ImageReadParameter. It shows no images.
using System.IO;

namespace OWLTHETAViewer
{
    public class ImageReadParameter
    {
        public string FolderPath;
        public string[] ImageFiles;
    }

    public class THETAViewer
    {
        public void BeginReadParam(string folderPath, out ImageReadParameter param)
        {
            param = new ImageReadParameter { FolderPath = folderPath, ImageFiles = new string[0] };
            if (Directory.Exists(folderPath))
            {
                param.ImageFiles = Directory.GetFiles(folderPath, "*.jpg", SearchOption.AllDirectories);
            }
        }
    }
}
