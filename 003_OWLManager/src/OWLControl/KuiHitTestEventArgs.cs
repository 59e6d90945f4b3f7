using System;
using System.Collections.Generic;
using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 杭ヒットテストイベント引数: the ids of the stakes under the click.
    /// </summary>
    public class KuiHitTestEventArgs : EventArgs
    {
        public List<int> Indices { get; set; } = new List<int>();

        /// <summary>The first stake hit.</summary>
        public Kui Kui { get; set; }
    }
}
