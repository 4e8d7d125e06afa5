#pragma warning disable 1591

namespace RTO_Codes_India {
	
	
	/// <summary>
	///  Central registry of all resources defined in this project.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::AndroidLib.Resource.String.ApplicationName = global::RTO_Codes_India.Resource.String.ApplicationName;
			global::AndroidLib.Resource.String.Hello = global::RTO_Codes_India.Resource.String.Hello;
		}
		
		public class Attribute {
			
			static Attribute() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		/// <summary>
		///  Graphical resources such as images, classless drawables and 9-patches.
		/// </summary>
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int app_icon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int rounded_corner_border = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int rounded_corner_dark_blue = 2130837506;
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		/// <summary>
		///  XML files containing resource IDs.
		/// </summary>
		public class Id {
			
			// aapt resource value: 0x7f050009
			public const int btnSearch = 2131034121;
			
			// aapt resource value: 0x7f050003
			public const int linCenter = 2131034115;
			
			// aapt resource value: 0x7f050006
			public const int linInput = 2131034118;
			
			// aapt resource value: 0x7f05000d
			public const int linLayoutDisplay = 2131034125;
			
			// aapt resource value: 0x7f05000b
			public const int linOutput = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int scrollView = 2131034124;
			
			// aapt resource value: 0x7f050004
			public const int tableLayout = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int tableRow1 = 2131034117;
			
			// aapt resource value: 0x7f05000a
			public const int tableRow2 = 2131034122;
			
			// aapt resource value: 0x7f050011
			public const int tvAddress = 2131034129;
			
			// aapt resource value: 0x7f050010
			public const int tvAddressLabel = 2131034128;
			
			// aapt resource value: 0x7f050013
			public const int tvContact = 2131034131;
			
			// aapt resource value: 0x7f050012
			public const int tvContactLabel = 2131034130;
			
			// aapt resource value: 0x7f05000f
			public const int tvName = 2131034127;
			
			// aapt resource value: 0x7f05000e
			public const int tvNameLabel = 2131034126;
			
			// aapt resource value: 0x7f050008
			public const int txtCid = 2131034120;
			
			// aapt resource value: 0x7f050000
			public const int txtSubTitle = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int txtTitle = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int viewSeparator2 = 2131034114;
			
			// aapt resource value: 0x7f050007
			public const int widget40 = 2131034119;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>
		///  XML resource files describing a View's layout.
		/// </summary>
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int ActivityMain = 2130903040;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		/// <summary>
		///  String resource files.
		/// </summary>
		public class String {
			
			// aapt resource value: 0x7f040001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f040000
			public const int Hello = 2130968576;
			
			// aapt resource value: 0x7f040004
			public const int copyString = 2130968580;
			
			// aapt resource value: 0x7f040003
			public const int subTitle = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int title = 2130968578;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
