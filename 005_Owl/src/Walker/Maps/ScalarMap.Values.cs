using System.Drawing;

namespace Owl.Walker.Maps
{
    public partial class ScalarMap<ValueType>
    {
        /// <summary>Allocates the grid ([x][y]) with every cell at the initial value.</summary>
        private void InitialzeValue()
        {
            Point counts = this.MeshInfo.Counts;
            this.valueMap = new ValueType[counts.X][];
            for (int x = 0; x < counts.X; x++)
            {
                this.valueMap[x] = new ValueType[counts.Y];
                for (int y = 0; y < counts.Y; y++)
                {
                    this.valueMap[x][y] = this.meshInitialValue;
                }
            }
        }

        /// <summary>False (and the initial value) outside the grid.</summary>
        public bool GetValue(Point meshIndex, out ValueType meshValue)
        {
            if (!MeshFunction.CheckIfIndexIsIncludedMeshRange(this.MeshInfo, meshIndex))
            {
                meshValue = this.meshInitialValue;
                return false;
            }
            meshValue = this.valueMap[meshIndex.X][meshIndex.Y];
            return true;
        }
    }
}
