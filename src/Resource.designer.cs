#pragma warning disable 1591

namespace DRATALIO {
	
	
	/// <summary>
	/// Fallback for those code files that still reference R.cs
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.3.99.76")]
	public partial class Resource {

		/// <summary>
		/// Fallback for those code files that still reference R.cs
		/// </summary>
		public partial class Attribute {

			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute() {
			}
		}

		/// <summary>
		/// Fallback for those code files that still reference R.cs
		/// </summary>
		public class Boolean {

			// aapt resource value: 0x7f010000
			public const int abc_action_bar_embed_tabs = 2130968576;

			// aapt resource value: 0x7f010001
			public const int abc_config_actionMenuItemAllCaps = 2130968577;

			// aapt resource value: 0x7f010002
			public const int mtrl_btn_textappearance_all_caps = 2130968578;

			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Boolean() {
			}
		}
	}
}
#pragma warning restore 1591
