/*
 * Creates and fills OpenGL buffer objects for vertex positions, byte colours and integer indices.
 * CreateVertex generates three buffer names and passes each list to UpdateVBOData, which binds the
 * buffer to the target for that data kind, uploads the list as an array and unbinds. The overload
 * without flags and CreateEmptyVertex both end in this path, and UpdateVBODataBeginInvoke queues
 * the same upload onto a Windows Forms control's thread. Every GL call needs a current context on
 * the calling thread.
 */
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Owl.Walker
{
    /// <summary>
    /// OpenGLで使用できるGPUバッファ(VBO)の作成用クラス
    /// 使い方：
    /// 1.CreateVertexで、頂点・色・線のVBOのIDを、リストから作成する。
    /// </summary>
    public static class VBOCreateFunction
    {
        /// <summary>
        /// 頂点・色・線リストからVBOIDを作成する。
        /// </summary>
        /// <param name="vlist"></param>
        /// <param name="clist"></param>
        /// <param name="llist"></param>
        /// <param name="vboid"></param>
        /// <param name="colid"></param>
        /// <param name="idxid"></param>
        public static void CreateVertex(List<OpenTK.Vector3> vlist, List<byte> clist, List<int> llist,
    out int vboid, out int colid, out int idxid)
        {
            // All three buffers get StaticDraw, the usage hint for data set once and drawn many
            // times.
            VBODynamicDrawFlag vboDynamicDrawFlag = new VBODynamicDrawFlag();
            vboDynamicDrawFlag.Vertex = false;
            vboDynamicDrawFlag.Color = false;
            vboDynamicDrawFlag.Index = false;

            CreateVertex(vlist, clist, llist, vboDynamicDrawFlag, out vboid, out colid, out idxid);
        }
        /// <summary>
        /// 頂点・色・線リストからVBOIDを作成する。
        /// </summary>
        /// <param name="vlist"></param>
        /// <param name="clist"></param>
        /// <param name="llist"></param>
        /// <param name="vboDynamicDrawFlag"></param>
        /// <param name="vboid"></param>
        /// <param name="colid"></param>
        /// <param name="idxid"></param>
        public static void CreateVertex(List<OpenTK.Vector3> vlist, List<byte> clist, List<int> llist,
            VBODynamicDrawFlag vboDynamicDrawFlag,
            out int vboid, out int colid, out int idxid)
        {
            // Each buffer name is generated and filled before the next one. The out ids are the
            // handles the caller keeps for binding.
            GL.GenBuffers(1, out vboid);
            UpdateVBOData<OpenTK.Vector3>(vboid, vlist, eVBODataType.Vertex, vboDynamicDrawFlag.Vertex);


            GL.GenBuffers(1, out colid);
            UpdateVBOData<byte>(colid, clist, eVBODataType.Color, vboDynamicDrawFlag.Color);

            GL.GenBuffers(1, out idxid);
            UpdateVBOData<int>(idxid, llist, eVBODataType.Index, vboDynamicDrawFlag.Index);
        }
        public class VBODynamicDrawFlag
        {
            /// <summary>
            /// False selects StaticDraw and true selects DynamicDraw for the matching buffer.
            /// </summary>
            public bool Vertex = false;
            public bool Color = false;
            public bool Index = false;
        }
        public enum eVBODataType
        {
            /// <summary>
            /// Vertex and Color upload to ArrayBuffer, and Index uploads to ElementArrayBuffer.
            /// </summary>
            Vertex = 0, Color = 1, Index = 2
        };

        /// <summary>
        /// BeginInvokeしたVBOの更新を行う。
        /// </summary>
        /// <typeparam name="DataType"></typeparam>
        /// <param name="callControl"></param>
        /// <param name="dataID"></param>
        /// <param name="dataList"></param>
        /// <param name="vboDataType"></param>
        /// <param name="dynamicDrawFlag"></param>
        public static void UpdateVBODataBeginInvoke<DataType>(System.Windows.Forms.Control callControl,
                int dataID,
                List<DataType> dataList, eVBODataType vboDataType, bool dynamicDrawFlag) where DataType : struct
        {
            // BeginInvoke returns at once, and the upload runs later on the control's thread,
            // where the GL context has to be current. The list is read only when the call runs, so
            // changes made to it before then are uploaded.
            callControl.BeginInvoke(new UpdateVBODataDelegate<DataType>(UpdateVBOData<DataType>),
                dataID, dataList, vboDataType, dynamicDrawFlag);
        }

        /// <summary>
        /// VBO（グラフィクスバッファ）にデータを転送する。
        /// </summary>
        /// <param name="dataID"></param>
        /// <param name="dataList"></param>
        /// <param name="vboDataType"></param>
        /// <param name="dynamicDrawFlag"></param>
        private delegate void UpdateVBODataDelegate<DataType>(int dataID,
            List<DataType> dataList, eVBODataType vboDataType, bool dynamicDrawFlag) where DataType : struct;

        /// <summary>
        /// VBO（グラフィックスバッファ)を更新する。
        /// </summary>
        /// <param name="dataID"></param>
        /// <param name="dataList"></param>
        /// <param name="vboDataType"></param>
        /// <param name="dynamicDrawFlag"></param>
        public static void UpdateVBOData<DataType>(int dataID,
            List<DataType> dataList, eVBODataType vboDataType, bool dynamicDrawFlag) where DataType : struct
        {
            BufferTarget bufferTarget = 0;
            if (vboDataType == eVBODataType.Vertex || vboDataType == eVBODataType.Color)
            {
                bufferTarget = BufferTarget.ArrayBuffer;
            }
            if (vboDataType == eVBODataType.Index)
            {
                bufferTarget = BufferTarget.ElementArrayBuffer;
            }
            // DynamicDraw hints that the contents will be replaced often, and StaticDraw that they
            // are set once.
            BufferUsageHint sDataHandle = dynamicDrawFlag ? BufferUsageHint.DynamicDraw : BufferUsageHint.StaticDraw;


            DataType[] lst = dataList.ToArray();

            int len = lst.Length;
            // Byte size is the element count times the marshalled element size. For example, 100
            // Vector3 values of 12 bytes give 1200, 300 colour bytes give 300, and an empty list
            // gives 0.
            int datasize = len * Marshal.SizeOf<DataType>(default(DataType));

            GL.BindBuffer(bufferTarget, dataID);

            // BufferData replaces any earlier store of this buffer, so the same id can be refilled
            // with a list of a different length.
            GL.BufferData<DataType>(bufferTarget, new IntPtr(datasize), lst, sDataHandle);

            // Unbinding keeps later GL calls on this target from writing into this buffer.
            GL.BindBuffer(bufferTarget, 0);
        }

        public static void CreateEmptyVertex(out int vboid, out int colid, out int idxid)
        {
            // Produces three buffers with zero-size stores, which can later be refilled through
            // UpdateVBOData using their ids.
            CreateVertex(new List<OpenTK.Vector3>(), new List<byte>(), new List<int>(), out vboid, out colid, out idxid);
        }
    }
}
