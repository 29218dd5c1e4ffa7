using System.ServiceModel;

namespace daldenia.PureSpace.Cooperator {
    /// <summary>連携用インターフェイス</summary>
    [ServiceContract]
    public interface IPSMenuCooperator {
        /// <summary>会話に失敗した時のデータを復元する</summary>
        [OperationContract]
        void Revert(WindowBoundsData wbd);
    }
}
