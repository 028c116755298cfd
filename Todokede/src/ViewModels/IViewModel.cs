namespace Todokede.ViewModels
{
    /// <summary>
    /// ViewModelを表すインターフェース(ViewModelManagerで画面と紐付ける)
    /// </summary>
    public interface IViewModel
    {
    }
}
