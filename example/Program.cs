/*
 * Builds window bounds from command-line arguments, prints them, and hands them to a menu
 * cooperator client's Revert, disposing the client afterwards.
 */
using System;
using System.Drawing;

namespace daldenia.PureSpace.Cooperator {
    /// <summary>バウンズ情報をメニューに返す例</summary>
    static class Program {
        /// <summary>引数 x y width height [max] からバウンズ情報を作り、メニューに返す</summary>
        static void Main(string[] args) {
            WindowBoundsData wbd = new WindowBoundsData();
            // Fewer than four arguments leave the data as constructed; int.Parse throws on
            // non-numeric text.
            if(args.Length >= 4) {
                wbd.Bounds = new Rectangle(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]), int.Parse(args[3]));
                // Only exact lowercase max sets Maximized.
                wbd.Maximized = args.Length >= 5 && args[4] == "max";
            }
            Console.WriteLine("Bounds: {0} Maximized: {1} IsEmpty: {2}", wbd.Bounds, wbd.Maximized, wbd.IsEmpty);
            using(MenuCooperatorClient coop = new MenuCooperatorClient()) {
                coop.Revert(wbd);
            }
        }
    }
}
