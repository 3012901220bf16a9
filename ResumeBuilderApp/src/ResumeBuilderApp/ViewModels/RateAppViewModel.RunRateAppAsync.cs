/*
 * Passes a rate-app action to AccountService.RateApp and awaits it, so its exceptions reach the
 * caller.
 */
using System;
using ResumeBuilderApp.Models;
using System.Threading.Tasks;

namespace ResumeBuilderApp.ViewModels
{
	public class RateAppViewModel : BaseViewModel
	{
		public RateAppViewModel()
		{
		}


		internal async Task RunRateAppAsync(RateAppAction action)
		{
			await AccountService.RateApp(action);
		}
	}
}
