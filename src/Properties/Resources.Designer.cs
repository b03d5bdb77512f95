using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace technetium.Properties {
	/// <summary>
	///   厳密に型指定されたリソース クラスなどを検索するためのメソッドを含みます。
	/// </summary>
	[CompilerGenerated()]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[DebuggerNonUserCode()]
	internal class Resources {
		
		private static  System.Resources.ResourceManager resourceMan;
		
		private static  System.Globalization.CultureInfo resourceCulture;
		
		internal Resources() {
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("technetium.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}

		internal static Icon Technetium {
			get {
				object obj = ResourceManager.GetObject("Technetium", resourceCulture);
				return ((Icon)(obj));
			}
		}
	}
}
