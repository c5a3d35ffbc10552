#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("ArceusCompanion.Droid.Resource", IsApplication=true)]

namespace ArceusCompanion.Droid
{
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.2.0.155")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
