/*
 * Holds an ordered list of integer indexes, created empty.
 */
using System.Collections.Generic;

namespace Owl.Walker.Data
{
    public class MergeRoute
    {
        public List<int> ScanPointIndexList = new List<int>();
    }
}
