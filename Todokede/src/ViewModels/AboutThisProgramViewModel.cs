/*
 * Empty view model with no state or commands that satisfies IViewModel.
 */
namespace Todokede.ViewModels
{
    public class AboutThisProgramViewModel : IViewModel
    {
        public AboutThisProgramViewModel()
        {
        }
    }
}
