using System;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 2点間距離計測: a measure from a start point to an end point (world metres).
    /// </summary>
    public class Measure2PointDistance
    {
        public float StartX { get; private set; }
        public float StartY { get; private set; }
        public float EndX { get; private set; }
        public float EndY { get; private set; }

        /// <summary>True once the end point is set.</summary>
        public bool IsCompleted { get; private set; }

        /// <summary>A completed measure stays when unfinished ones are dropped.</summary>
        public bool IsFixed => IsCompleted;

        public Measure2PointDistance(float x, float y, float z)
        {
            StartX = x;
            StartY = y;
        }

        public void SetEndPoint(float x, float y, float z)
        {
            EndX = x;
            EndY = y;
            IsCompleted = true;
        }

        public double HorizontalDistance => Math.Sqrt(Math.Pow(EndX - StartX, 2) + Math.Pow(EndY - StartY, 2));
    }
}
