/*
 * Awaits ResumeService.d to completion before calling a, and returns the account that a produces,
 * so the two steps never overlap.
 */
using System;
using System.Threading.Tasks;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Services;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Views;
using Xamarin.Forms;

namespace ResumeBuilderApp.Services
{
	internal partial class AccountService
	{
		async internal Task<Models.Account> LoadAccountAsync()
		{
			await ResumeService.d();
			return await a();
		}
	}
}
