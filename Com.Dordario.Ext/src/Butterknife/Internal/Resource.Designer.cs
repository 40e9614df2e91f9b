namespace Butterknife.Internal {
	
	
	[global::Android.Runtime.AnnotationAttribute("butterknife.internal.ListenerClass")]
	public class ListenerClassAttribute : global::System.Attribute {
		[global::Android.Runtime.Register("callbacks")]
		public global::Java.Lang.Class Callbacks {
			get; set;
		}
		[global::Android.Runtime.Register("remover")]
		public string Remover {
			get; set;
		}
		[global::Android.Runtime.Register("setter")]
		public string Setter {
			get; set;
		}
		[global::Android.Runtime.Register("targetType")]
		public string TargetType {
			get; set;
		}
		[global::Android.Runtime.Register("type")]
		public string Type {
			get; set;
		}
		public ListenerClassAttribute() {}
	}
	
	
	[global::Android.Runtime.AnnotationAttribute("butterknife.internal.ListenerMethod")]
	public class ListenerMethodAttribute : global::System.Attribute {
		[global::Android.Runtime.Register("defaultReturn")]
		public string DefaultReturn {
			get; set;
		}
		[global::Android.Runtime.Register("name")]
		public string Name {
			get; set;
		}
		[global::Android.Runtime.Register("parameters")]
		public string[] Parameters {
			get; set;
		}
		[global::Android.Runtime.Register("returnType")]
		public string ReturnType {
			get; set;
		}
		public ListenerMethodAttribute() {}
	}
}
