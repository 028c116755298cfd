/*
 * Maps each view-model type to a WPF window type, builds that window with the view model as its
 * DataContext, and shows it. It also shows message boxes whose buttons and icon follow the message
 * code. CreateView looks up _manager by the view model's runtime type, creates the window and
 * records it in _createdView under that same type. GetView reads that record so a caller's window
 * can become the Owner, and DeleteView drops it once a dialog returns or a modeless window raises
 * Closed. Both dictionaries are keyed by type, so only one window per view-model type is tracked
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Todokede.ViewModels;

namespace Todokede
{
    /// <summary>
    /// VMとViewの管理を行います
    /// </summary>
    /// <remarks>View表示やMessageBoxの表示等を行います</remarks>
    public static class ViewModelManager
    {
        /// <summary>
        /// VMとViewの関係をマッピングする為の辞書プロパティ
        /// </summary>
        private static Dictionary<Type, Type> _manager =
            new Dictionary<Type, Type>
            {
                { typeof(AboutThisProgramViewModel), typeof(Todokede.Views.AboutThisProgramView) },
                { typeof(BussitsuSpecificViewModel), typeof(Todokede.Views.BussitsuSpecificView) },
                { typeof(CodeSelectViewModel), typeof(Todokede.Views.CodeSelectView) },
                { typeof(JigyoshaJohoSetteiViewModel), typeof(Todokede.Views.JigyoshaJohoSetteiView) },
                { typeof(JishoSearchViewModel), typeof(Todokede.Views.JishoSearchView) },
                { typeof(JishoHoshuViewModel), typeof(Todokede.Views.JishoHoshuView) },
                { typeof(JishoShosaiViewModel), typeof(Todokede.Views.JishoShosaiView) },
                { typeof(MenuViewModel), typeof(Todokede.Views.MenuView) },
                { typeof(PrintConfirmViewModel), typeof(Todokede.Views.PrintConfirmView) },
                { typeof(ProgressViewModel), typeof(Todokede.Views.ProgressView) },
                { typeof(ProxyAuthenticationViewModel), typeof(Todokede.Views.ProxyAuthenticationView) },
                { typeof(RenrakusakiTantoshaHenkoViewModel), typeof(Todokede.Views.RenrakusakiTantoshaHenkoView) },
                { typeof(SuryoReportAttachFileViewModel), typeof(Todokede.Views.SuryoReportAttachFileView) },
                { typeof(SuryoReportViewModel), typeof(Todokede.Views.SuryoReportView) },
                { typeof(TextMessageBoxViewModel), typeof(Todokede.Views.TextMessageBoxView) },
                { typeof(TodokedeshoIkkatsuTorokuViewModel), typeof(Todokede.Views.TodokedeshoIkkatsuTorokuView) },
                { typeof(TodokedeshoSearchViewModel), typeof(Todokede.Views.TodokedeshoSearchView) },
                { typeof(VersionViewModel), typeof(Todokede.Views.VersionView) },
                { typeof(PrintPg.PrintViewModel), typeof(PrintPg.PrintView) },
            };

        /// <summary>
        /// viewsの参照と、vmの紐付けを行うプロパティ
        /// </summary>
        private static Dictionary<Type, Window> _createdView = new Dictionary<Type, Window>();

        /// <summary>
        /// Resource string used as the caption of every message box raised in this class.
        /// </summary>
        private static readonly string Title = Properties.Resources.TITLE;

        /// <summary>
        /// VMとViewをマッピングさせてView(Window)のインスタンス生成を行う
        /// </summary>
        /// <typeparam name="T">生成を行うView(Window)派生クラスのVMの型</typeparam>
        /// <param name="vm">生成を行うView(Window)のVM</param>
        /// <returns>生成したView(Window)、生成に失敗した場合はnull</returns>
        private static Window CreateView<T>(T vm)
        {
            Window view = null;

            // Keyed by the runtime type of vm, not by T, so a view model passed as object still
            // finds its mapping; a type with no mapping leaves view null.
            var vmType = vm.GetType();

            if (ViewModelManager._manager.ContainsKey(vmType))
            {
                // Activator needs a public parameterless constructor on the window type; the as
                // cast yields null if the mapped type is not a Window.
                view = Activator.CreateInstance(ViewModelManager._manager[vmType]) as Window;

                if (view != null)
                {
                    // viewの生成に成功
                    // A still-open modeless window of the same type (an error list) is closed first;
                    // its Closed handler removes its entry, so Add does not fail on the duplicate key.
                    GetView<T>(vm)?.Close();
                    // Keyed by type, so from here on this window is what GetView returns for every
                    // view model of this class.
                    ViewModelManager._createdView.Add(vmType, view);  // viewを参照を貯めて置く
                    // The DataContext is set before any caller calls Show or ShowDialog, so
                    // bindings resolve against vm from the start.
                    view.DataContext = vm; // VMをViewのDataContextに紐付ける
                }
            }

            return view;
        }

        /// <summary>
        /// CreateViewメソッドで生成したView(Window)の参照を渡す
        /// </summary>
        /// <typeparam name="T">生成を行ったView(Window)派生クラスのVMの型</typeparam>
        /// <param name="vm">生成を行ったView(Window)のVM</param>
        /// <returns>生成したView(Window)、生成前やDeleteViewのメソッドで参照をメモリから削除した場合はnull</returns>
        /// <remarks>シングルトン</remarks>
        private static Window GetView<T>(T vm)
        {
            var vmType = vm.GetType();

            // The match is by type only, so an owner lookup or CloseView made with another
            // instance of the same class returns this same window.
            if (ViewModelManager._createdView.ContainsKey(vmType))
            {
                // 生成済みのView(Window)の参照があればその参照
                return ViewModelManager._createdView[vmType];
            }
            else
            {
                // 未生成のView(Window)の参照がなければnull
                return null;
            }
        }

        /// <summary>
        /// Viewの参照を削除する
        /// </summary>
        /// <typeparam name="T">VMの型</typeparam>
        /// <param name="vm">VM</param>
        private static void DeleteView<T>(T vm)
        {
            var vmType = vm.GetType();

            if (ViewModelManager._createdView.ContainsKey(vmType))
            {
                // Only the registration is removed; the window itself is not closed here.
                ViewModelManager._createdView.Remove(vmType);
            }
        }

        /// <summary>
        /// 指定のViewをモーダル画面で表示する
        /// </summary>
        /// <typeparam name="T1">モーダル表示を呼ぶ側のVMの型</typeparam>
        /// <typeparam name="T2">モーダル表示する対象のVMの型</typeparam>
        /// <param name="ownerVm">モーダル表示を呼ぶ側のVM</param>
        /// <param name="vm">モーダル表示する対象のVM</param>
        /// <returns>モーダル表示した際のダイアログ処理の結果</returns>
        /// <seealso cref="ViewModelManager.ShowView{T1, T2}(T1, T2)"/>
        public static bool ShowModalView<T1, T2>(T1 ownerVm, T2 vm)
        {
            // Stays false when no window is mapped for vm's type.
            bool result = false;

            // InvokeAction runs the lambda synchronously on the UI thread, so result has been
            // assigned by the time it is returned below.
            InvokeAction(() =>
            {
                // viewを生成する
                var view = CreateView<T2>(vm);

                if (view != null)
                {
                    // 呼び出し元がいるか
                    var ownerView = ViewModelManager.GetView<T1>(ownerVm);

                    // An owner view model whose type has no registered window leaves the dialog
                    // unowned.
                    if (ownerView != null)
                    {
                        // 呼び出し元がいる
                        // それのWindowのOwnerに登録する
                        view.Owner = ownerView;
                    }

                    // ShowDialog blocks until the window closes; a DialogResult of null or false
                    // both become false.
                    result = view.ShowDialog() == true;
                }

                // Modal windows get no Closed handler, so their registration is dropped here,
                // after the dialog has returned; for an unmapped type this does nothing.
                DeleteView<T2>(vm);
            }, DispatcherPriority.Normal);

            return result;
        }

        /// <summary>
        /// 指定のViewをモードレス画面で表示する
        /// </summary>
        /// <typeparam name="T1">モードレスウィンドウで表示を呼ぶ側のVMの型</typeparam>
        /// <typeparam name="T2">モードレスウィンドウで表示する対象のVMの型</typeparam>
        /// <param name="ownerVm">モードレスウィンドウで表示を呼ぶ側のVM</param>
        /// <param name="vm">モードレスウィンドウで表示する対象のVM</param>
        /// <seealso cref="ViewModelManager.ShowModalView{T1, T2}(T1, T2)"/>
        public static void ShowView<T1, T2>(T1 ownerVm, T2 vm)
        {
            InvokeAction(() =>
            {
                // viewを生成する
                var view = CreateView<T2>(vm);

                if (view != null)
                {
                    // Show returns at once, so the registration can only be dropped when the
                    // window actually closes.
                    view.Closed += (s, e) =>
                    {
                        DeleteView<T2>(vm);
                    };

                    // 呼び出し元がいるか
                    var ownerView = ViewModelManager.GetView<T1>(ownerVm);

                    if (ownerView != null)
                    {
                        // 呼び出し元がいる
                        // それのWindowのOwnerに登録する
                        view.Owner = ownerView;
                    }

                    // Unlike the modal overload, this returns immediately and reports no result.
                    view.Show();
                }
            }, DispatcherPriority.Normal);
        }

        /// <summary>
        /// 指定のViewをモードレス画面で表示する
        /// </summary>
        /// <typeparam name="T">モードレスウィンドウで表示する対象のVMの型</typeparam>
        /// <param name="vm">モードレスウィンドウで表示する対象のVM</param>
        /// <seealso cref="ViewModelManager.ShowView{T1, T2}(T1, T2)"/>
        public static void ShowView<T>(T vm)
        {
            // viewを生成する
            var view = CreateView<T>(vm);

            // This overload is not routed through InvokeAction, so the window is created and shown
            // on the calling thread, and it gets no Owner.
            if (view != null)
            {
                view.Closed += (s, e) =>
                {
                    DeleteView<T>(vm);
                };
            }

            // View is null when the view-model type is unmapped, and then nothing is shown.
            view?.Show();
        }

        /// <summary>
        /// 指定のViewを閉じる
        /// </summary>
        /// <typeparam name="T">VMの型</typeparam>
        /// <param name="vm">Viewを閉じる対象のVM</param>
        public static void CloseView<T>(T vm)
        {
            // For a modeless window its Closed handler then drops the registration; for a modal
            // one ShowModalView drops it once ShowDialog returns. A type with no registered window
            // does nothing.
            var view = GetView<T>(vm);
            view?.Close();
        }
        
        /// <summary>
        /// MessageBoxを表示する
        /// </summary>
        /// <param name="msgVm">表示するメッセージ</param>
        /// <returns>表示したMessageBoxの戻り値</returns>
        /// <seealso cref="MessageBoxResult"/>
        public static MessageBoxResult ShowMessage(MessageBoxViewModel msgVm) => ViewModelManager.ShowMessage<object>(new object(), msgVm);

        /// <summary>
        /// MessageBoxを表示する(呼出し元に親Windowを設定できる)
        /// </summary>
        /// <typeparam name="T">オーナーのVMの型</typeparam>
        /// <param name="ownerVm">オーナーになるVM</param>
        /// <param name="msgVm">表示するメッセージ</param>
        /// <returns>表示したMessageBoxの戻り値</returns>
        /// <seealso cref="MessageBoxResult"/>
        public static MessageBoxResult ShowMessage<T>(T ownerVm, MessageBoxViewModel msgVm)
        {
            // Only the Yes/No warning branch assigns result; every other branch discards the box's
            // return value, so callers get None from those branches.
            MessageBoxResult result = MessageBoxResult.None;
            // The parameterless overload passes a new object, whose type is never registered, so
            // those boxes have no owner.
            var ownerView = ViewModelManager.GetView<T>(ownerVm);

            // Prefixes are matched case-sensitively, and a null Code throws here before any box is
            // shown.
            if (msgVm.Code.StartsWith("I"))
            {
                // Information
                _ = ViewModelManager.ShowMessage(ownerView, msgVm.Message, ViewModelManager.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else if (msgVm.Code.StartsWith("W"))
            {
                // The fourth character selects the Yes/No form. For a code spelled W,0,0,1,…,
                // Substring(3, 1) is "1", giving Yes/No with No as the default. A W code shorter
                // than four characters throws ArgumentOutOfRangeException.
                if (msgVm.Code.Substring(3, 1) == "1")
                {
                    // Warning(Question)
                    result = ViewModelManager.ShowMessage(ownerView, msgVm.Message, ViewModelManager.Title, MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);
                }
                else
                {
                    // Warning(Information)
                    _ = ViewModelManager.ShowMessage(ownerView, msgVm.Message, ViewModelManager.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            else if (msgVm.Code.StartsWith("E"))
            {
                // Error
                _ = ViewModelManager.ShowMessage(ownerView, msgVm.Message, ViewModelManager.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                // 拡張用(Errorとして表示する)
                _ = ViewModelManager.ShowMessage(ownerView, msgVm.Message, ViewModelManager.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return result;
        }

        /// <summary>
        /// MessageBoxを表示する
        /// </summary>
        /// <param name="owner">Messageboxの親Window</param>
        /// <param name="message">表示する内容</param>
        /// <param name="caption">表示するタイトル</param>
        /// <param name="button">MessageBox表示ボタン種別(OK, Cancel)</param>
        /// <param name="icon">Messageboxのアイコン(Information, Warring, Stop, Question)</param>
        /// <param name="defaultResult">デフォルトのMessageBoxの戻り値</param>
        /// <returns>表示したMessageBoxの戻り値</returns>
        /// <seealso cref="MessageBoxButton"/>
        /// <seealso cref="MessageBoxImage"/>
        /// <seealso cref="MessageBoxResult"/>
        private static MessageBoxResult ShowMessage(Window owner, string message, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult = MessageBoxResult.None)
        {
            if (owner is null)
            {
                // With no owner window the box is shown unowned on the calling thread.
                return MessageBox.Show(message, ViewModelManager.Title, button, icon, defaultResult);
            }
            else if (owner.Dispatcher.CheckAccess())
            {
                // The caller is already on the owner's thread, so the box is shown directly with
                // the owner as its parent.
                return MessageBox.Show(owner, message, ViewModelManager.Title, button, icon, defaultResult);
            }
            else
            {
                // 別のスレッドから呼ばれた場合はstackoverflowしないように暗黙的にDispather.Invokeを呼ぶ
                var result = MessageBoxResult.None;
                // Dispatcher.Invoke blocks the calling thread until the user answers, so result is
                // filled in before it is returned.
                owner.Dispatcher.Invoke(() =>
                {
                    result = MessageBox.Show(owner, message, ViewModelManager.Title, button, icon, defaultResult);
                });
                return result;
            }
        }

        /// <summary>
        /// 別スレッドからのメソッド呼出しを行います
        /// </summary>
        /// <param name="action">スレッドから呼出すメソッド</param>
        /// <param name="priority">処理の優先度</param>
        /// <seealso cref="Action"/>
        /// <seealso cref="DispatcherPriority"/>
        public static void InvokeAction(Action action, DispatcherPriority priority = DispatcherPriority.Normal)
        {
            // Both branches finish running action before returning, so callers can read values it
            // sets; priority only matters on the marshalled path.
            if (Application.Current.Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                // 別のスレッドから呼ばれた場合はstackoverflowしないように暗黙的にDispather.Invokeを呼ぶ
                Application.Current.Dispatcher.Invoke(() =>
                    {
                        action();
                    },
                    priority
                );
            }
        }
    }
}
