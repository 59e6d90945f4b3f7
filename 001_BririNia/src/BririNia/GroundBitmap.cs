/*
 * Rasterizes the ground triangles of a GroundVtk into a top-down bitmap, so the triangle under a
 * point is found by reading one pixel instead of testing every triangle. PrepareGroundMap paints
 * each triangle in a color that encodes its index plus one. X runs along the bitmap's width and Z
 * along its height, and the minimum X and Z are stored as the origin. FindBitmapIndex maps a
 * position back with the same origin and scale, then decodes the color. The map is built in the
 * constructor and rebuilt whenever the pixel length changes, so drawing and lookup always share
 * one scale.
 */
using System;
using System.Text;
using OpenTK;
using System.Drawing;
using System.Drawing.Imaging;

namespace BririNia
{
    /// <summary>
    /// vtkデータから生成されるグラウンドマップデータ
    /// 使いたいときはGroundDataが外部提供されているのでそちらから参照を利用してください
    /// </summary>
    public class GroundBitmap
    {
        /// <summary>
        /// Both PrepareGroundMap and FindBitmapIndex use 0.1 divided by this value as pixels per
        /// unit. With 0.1875 that is about 0.533, so a 30-unit span becomes 16 pixels; larger
        /// values give a coarser map.
        /// </summary>
        public float GroundBitmapOnePixelLength
        {
            get;
            private set;
        } = 0.1875f;
        /// <summary>
        /// メインのグラウンドビットマップデータ
        /// </summary>
        private Bitmap mainGroundMap;
        /// <summary>
        /// 内部的に使われているデータですが、取得出来る座標を制限する場合に使います
        /// </summary>
        private float groundMinX;
        /// <summary>
        /// 内部的に使われています
        /// </summary>
        private float groundMinZ;
        /// <summary>
        /// 内部的に使われています
        /// </summary>
        private float groundMaxX;
        /// <summary>
        /// 内部的に使われています
        /// </summary>
        private float groundMaxZ;
        /// <summary>
        /// グラウンドマップの生成元
        /// </summary>
        private GroundVtk sourceGroundVtk;
        
        internal GroundBitmap(GroundVtk groundVtk)
        {
            sourceGroundVtk = groundVtk;
            PrepareGroundMap(groundVtk);
        }

        /// <summary>
        /// GroundDataから辿り着く操作用の関数で、
        /// 1Pixelの長さを変更します
        /// </summary>
        /// <param name="newOnePixelLength">新しい1Pixelの長さ</param>
        public void ChangeGroundBitmapOnePixelLength(float newOnePixelLength)
        {
            // Assigning the value alone would leave the old bitmap drawn at the old scale, so the
            // map is rebuilt from the stored source.
            this.GroundBitmapOnePixelLength = newOnePixelLength;
            PrepareGroundMap(sourceGroundVtk);
        }

        /// <summary>
        /// 任意の座標にある三角形の番号を取得します、取得出来なかった場合は-1が返されます
        /// </summary>
        /// <param name="groundVtk">vtkから生成されたground</param>
        /// <param name="nowPosition">現在の座標</param>
        /// <returns>三角形の番号(取得出来なかった場合は-1)</returns>
        internal int FindBitmapIndex(GroundVtk groundVtk, Vector3 nowPosition)
        {
            int triangleCount = groundVtk.GetTriangleCount();
            // This must match the scale in PrepareGroundMap, or positions land on pixels painted
            // for other triangles.
            float realPixel = 0.1f / GroundBitmapOnePixelLength;
            int nowX = (int)(realPixel * (nowPosition.X - groundMinX));
            int nowY = (int)(realPixel * (nowPosition.Z - groundMinZ));
            // The int cast truncates toward zero. Points outside the bitmap fail this check and
            // return -1.
            if (nowX >= 0 && nowX <= mainGroundMap.Width - 1 && nowY >= 0 && nowY <= mainGroundMap.Height - 1)
            {
                Color pixelColor = mainGroundMap.GetPixel(nowX, nowY);
                int dataSize = 4;
                byte[] by = new byte[dataSize];
                by[0] = pixelColor.R;
                by[1] = pixelColor.G;
                by[2] = pixelColor.B;
                by[3] = 0;
                // Reverses the encoding in PrepareGroundMap using the same BitConverter byte
                // order. For example, R=45, G=1, B=0 reads as 301, which is triangle index 300;
                // black reads as 0 and ends as -1.
                int groundNumber = BitConverter.ToInt32(by, 0);
                int triangleIndex = groundNumber - 1;
                // Rejects any decoded number that does not name a triangle of the groundVtk passed
                // in, including the black background.
                if (triangleIndex < 0 || triangleIndex > triangleCount - 1)
                {
                    triangleIndex = -1;
                }
                return triangleIndex;
            }
            return -1;
        }

        /// <summary>
        /// groundMapを用意します
        /// </summary>
        /// <param name="groundVtk">VTKから生成されたground</param>
        private void PrepareGroundMap(GroundVtk groundVtk)
        {
            // With null input nothing is built, and mainGroundMap keeps its previous value, which
            // is null when called from the constructor.
            if (groundVtk == null)
            {
                return;
            }
            Vector3[] nowTriangleArray;
            float minx, minz, maxx, maxz;

            minx = groundVtk.PosMin.X;
            minz = groundVtk.PosMin.Z;
            maxx = groundVtk.PosMax.X;
            maxz = groundVtk.PosMax.Z;
            // Only the minimums are read back, as the origin that FindBitmapIndex subtracts.
            groundMinX = minx;
            groundMinZ = minz;
            groundMaxX = maxx;
            groundMaxZ = maxz;

            float realPixel = 0.1f / GroundBitmapOnePixelLength;
            // Pixel size is the extent times the scale, truncated.
            int nx = (int)(realPixel * (maxx - minx));
            int ny = (int)(realPixel * (maxz - minz));
            mainGroundMap = new Bitmap(nx, ny, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(mainGroundMap);
            // Black decodes to 0, so pixels that no triangle covers read as no triangle.
            g.FillRectangle(Brushes.Black, g.VisibleClipBounds);

            // Numbering starts at 1 so that 0 stays reserved for the background; triangle i is
            // painted as i + 1.
            int groundNumber = 1;
            int nowFrame = groundVtk.GetTriangleCount();
            for (int nowLoopCount = 0; nowLoopCount < nowFrame; nowLoopCount += 1)
            {
                nowTriangleArray = groundVtk.GetTriangle(nowLoopCount);
                PointF[] pArray = new PointF[3];
                for (int a = 0; a < pArray.Length; a += 1)
                {
                    float tmpx = realPixel * (nowTriangleArray[a].X - minx);
                    float tmpz = realPixel * (nowTriangleArray[a].Z - minz);
                    pArray[a] = new PointF(tmpx, tmpz);
                }
                byte[] by = BitConverter.GetBytes(groundNumber);
                // The low three bytes of the number become R, G and B, so 301 gives 45, 1 and 0.
                // Full alpha keeps the stored color exact, and where triangles overlap, the one
                // drawn later wins.
                SolidBrush brush = new SolidBrush(Color.FromArgb(255, by[0], by[1], by[2]));
                g.FillPolygon(brush, pArray);
                groundNumber += 1;
            }
            g.Dispose();
        }
    }
}
