/*
 * Holds Android resource IDs as static int fields grouped into nested classes by resource kind,
 * and each class's static constructor calls ResourceIdManager.UpdateIdValues before that class is
 * first used.
 */
using Android.Runtime;

namespace ZXing.Mobile {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {

		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		/// <summary>
		/// The fields are static but not readonly, so their values can be reassigned after the type
		/// loads.
		/// </summary>
		public class Id {
			
			// aapt resource value: 0x7f030000
			public static int contentFrame = 2130903040;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f020000
			public static int zxingscanneractivitylayout = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int zxingscannerfragmentlayout = 2130837505;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
