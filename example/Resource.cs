// The app's own resource designer, as the build of an app that uses these libraries writes it: at start the
// Android runtime calls UpdateIdValues, which gives the libraries' Resource fields the ids aapt gave the app.
[assembly: Android.Runtime.ResourceDesigner ("App.Resource", IsApplication = true)]

namespace App
{
	public partial class Resource
	{
		public static int Updates;

		public static void UpdateIdValues ()
		{
			Updates++;
			global::HockeyApp.Resource.Color.hockeyapp_background_header = 0x7f040000;
			global::HockeyApp.Resource.Drawable.hockeyapp_btn_background = 0x7f050000;
			global::ZXing.Mobile.Resource.Id.contentFrame = 0x7f080000;
			global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = 0x7f030000;
			global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = 0x7f030001;
		}
	}
}
