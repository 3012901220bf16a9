#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("ResumeBuilderApp.Droid.Resource", IsApplication=true)]

namespace ResumeBuilderApp.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.2.0.155")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public partial class Style {

			static Style ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Style ()
			{
			}
		}
	}
}
#pragma warning restore 1591
