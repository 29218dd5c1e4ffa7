using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace daldenia.PureSpace.Cooperator {
    /// <summary>PSXMenu の Cooperator を使用するクラス</summary>
    public sealed class MenuCooperatorClient : IPSMenuCooperator, IDisposable {
        /// <summary>
        /// The menu must host its service at this exact pipe address.
        /// </summary>
        const string address_ = "net.pipe://localhost/velromex/PureSpace/PSXMenu/coop";
        ChannelFactory<IPSMenuCooperator> factory_ = null;
        IPSMenuCooperator menuCoop_ = null;

        /// <summary>コンストラクタ</summary>
        public MenuCooperatorClient() {
            Binding binding = new NetNamedPipeBinding();
            factory_ = new ChannelFactory<IPSMenuCooperator>(binding, address_);
            factory_.Open();
            menuCoop_ = factory_.CreateChannel();  
        }
        /// <summary>デストラクタ</summary>
        ~MenuCooperatorClient() {
            Disposing(false);
        }

        /// <summary>Dispose</summary>
        public void Dispose() {
            Disposing(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Dispose</summary>
        void Disposing(bool disposing) {
            try {
                // Clearing the channel first makes Revert a no-op after disposal instead of
                // calling through a closed factory.
                menuCoop_ = null;

                if(factory_ != null) {
                    // Close() on a faulted factory throws, so a faulted one is aborted instead; the
                    // catch aborts the factory when Close fails, so a close failure escapes neither
                    // Dispose nor the finalizer and the pipe resources are still released.
                    if(factory_.State != CommunicationState.Faulted) factory_.Close();
                    else factory_.Abort();
                    factory_ = null;
                }
            } catch {
                factory_.Abort();
                factory_ = null;
            }
        }

        /// <summary>会話に失敗した時のデータを復元する</summary>
        public void Revert(WindowBoundsData wbd) {
            // One-way hand-back of the saved bounds to the menu; does nothing once disposed.
            if(menuCoop_ != null) menuCoop_.Revert(wbd);
        }
    }
}
