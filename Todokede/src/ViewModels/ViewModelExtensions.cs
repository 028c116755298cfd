using System.Windows;

namespace Todokede.ViewModels
{
    /// <summary>
    /// ViewModelからの画面表示(ViewModelManagerへの委譲)
    /// </summary>
    public static class ViewModelExtensions
    {
        /// <summary>
        /// 自身をオーナーとしてMessageBoxを表示する
        /// </summary>
        /// <param name="ownerVm">オーナーになるVM</param>
        /// <param name="msgVm">表示するメッセージ</param>
        /// <returns>表示したMessageBoxの戻り値</returns>
        public static MessageBoxResult ShowMessage(this IViewModel ownerVm, MessageBoxViewModel msgVm)
            => ViewModelManager.ShowMessage(ownerVm, msgVm);

        /// <summary>
        /// 自身をオーナーとして指定のViewをモーダル画面で表示する
        /// </summary>
        /// <typeparam name="T">モーダル表示する対象のVMの型</typeparam>
        /// <param name="ownerVm">オーナーになるVM</param>
        /// <param name="vm">モーダル表示する対象のVM</param>
        /// <returns>モーダル表示した際のダイアログ処理の結果</returns>
        public static bool ShowModalView<T>(this IViewModel ownerVm, T vm)
            => ViewModelManager.ShowModalView(ownerVm, vm);

        /// <summary>
        /// 自身をオーナーとして指定のViewをモードレス画面で表示する
        /// </summary>
        /// <typeparam name="T">モードレスウィンドウで表示する対象のVMの型</typeparam>
        /// <param name="ownerVm">オーナーになるVM</param>
        /// <param name="vm">モードレスウィンドウで表示する対象のVM</param>
        public static void ShowView<T>(this IViewModel ownerVm, T vm)
            => ViewModelManager.ShowView(ownerVm, vm);
    }
}
