// Stand-in for the THETA 360-degree image viewer (OWLTHETAViewer), a separate program that is not
// in the sources. It holds only what the walk-through viewer calls: BeginReadParam hands back the
// read parameter the viewer keeps (the viewer reads nothing from it). It shows no images.
namespace OWLTHETAViewer
{
    public class ImageReadParameter
    {
    }

    public class THETAViewer
    {
        public void BeginReadParam(string folderPath, out ImageReadParameter param)
        {
            param = new ImageReadParameter();
        }
    }
}
