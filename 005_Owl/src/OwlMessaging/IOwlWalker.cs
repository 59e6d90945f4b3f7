using System.ServiceModel;

namespace OwlMessaging
{
    /// <summary>
    /// ウォークスルービューアがマネージャに公開するサービス
    /// </summary>
    [ServiceContract]
    public interface IOwlWalker
    {
        /// <summary>
        /// 計測データフォルダを開く(開けた場合true)
        /// </summary>
        [OperationContract]
        bool AskOpenFile(string path);

        /// <summary>
        /// 立木のステータスフラグを変更する
        /// </summary>
        [OperationContract]
        void SetRyubokuStatus(int id, int flag);
    }
}
