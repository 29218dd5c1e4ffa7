using System;
using System.Drawing;

namespace daldenia.PureSpace.Cooperator {
    /// <summary>ウィンドウのバウンズ情報</summary>
    [Serializable]
    public struct WindowBoundsData {
        /// <summary>ウィンドウが最大化されているか</summary>
        public bool Maximized;
        /// <summary>開始時のアプリケーションウィンドウのバウンズ</summary>
        public Rectangle Bounds;
        /// <summary>バウンズ情報が空か</summary>
        public bool IsEmpty { get { return !Maximized && Bounds == Rectangle.Empty; } }
    }

    /// <summary>アプリケーション プラグインのインターフェイス（起動・終了時に使われる）</summary>
    public interface IPSAppCooperator : IDisposable {
        /// <summary>アプリケーションのID</summary>
        /// <remarks>
        /// <para>（注意）IsInstall が false を返す場合、メニューには起動コマンドが表示されているが、</para>
        /// <para>　AppID プロパティからは対象アプリケーションが表示されているかどうか判断できないので</para>
        /// <para>　プラグイン側で CanStartup メソッド等の適切な処理を行う必要があります。</para>
        /// <para>（注意）メニューにコマンドを表示したくない場合は AppID に Guid.Empty を返して下さい。</para>
        /// </remarks>
        Guid AppID { get; }
        /// <summary>アプリケーション名</summary>
        string Name { get; }
        /// <summary>アプリケーション短縮名</summary>
        string ShortName { get; }
        /// <summary>アプリケーションの機能の簡単な説明</summary>
        string Description { get; }
        /// <summary>アプリケーションがインストールされているかの判定ルーチン</summary>
        bool IsInstall { get; }
        /// <summary>アプリケーションの起動/再起動を行う</summary>
        /// <param name="rootDir">ルートディレクトリ</param>
        /// <param name="wbd">ウィンドウのバウンズ情報</param>
        /// <remarks>
        /// <para>ルートディレクトリとは…プラグインの Dll が置いてあるディレクトリを示します。</para>
        /// <para>　　　　　　　　　　　アプリケーション設定情報等を保存する場合、ここを基点にして下さい。</para>
        /// </remarks>
        void Startup(string rootDir, WindowBoundsData wbd);
    }
}
