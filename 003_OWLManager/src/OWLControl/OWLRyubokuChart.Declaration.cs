using System.Windows.Forms;

using OWLRyubokuPlot;
using OWLManager.UT;

using GASetting;
using NetTopologySuite.Coordinates;
using OWLManager.OWLMessagingService;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 流木分析制御 2014.1.xx
    /// </summary>
    public partial class OWLRyubokuChart : UserControl
    {
    }
}
