namespace valdevo {
    // Strongly typed access to Resource1.resx (generated style): one property for each resource that
    // the code reads by name; the others (flags, way and tile icons) are read with ResourceManager.GetObject.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource1() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("valdevo.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Icon obsario { get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("obsario", resourceCulture))); } }
        internal static global::System.Drawing.Icon offline_ico { get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("offline_ico", resourceCulture))); } }
        internal static global::System.Drawing.Icon error2 { get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("error2", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap TR { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("TR", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap _new { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_new", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap adduser { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("adduser", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap bin { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bin", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap comment { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("comment", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap delete { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap home2 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("home2", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap list { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("list", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap loading14 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("loading14", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap measure_1 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("measure_1", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap measure_2 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("measure_2", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap measure_3 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("measure_3", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap measure_5 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("measure_5", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap message1 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("message1", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap message2 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("message2", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap message3 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("message3", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap money1 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("money1", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap note1 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("note1", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap note2 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("note2", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap note3 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("note3", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap offline { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("offline", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap online { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("online", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap post_confirmation { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("post_confirmation", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap question { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("question", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap quit { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("quit", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap refresh { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("refresh", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap reply { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("reply", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap search { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap setting { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("setting", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap tik2 { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tik2", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap unlem { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("unlem", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap valdevologo { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("valdevologo", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap write { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("write", resourceCulture))); } }
        internal static global::System.Drawing.Bitmap yuk { get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("yuk", resourceCulture))); } }
        internal static string birim { get { return ResourceManager.GetString("birim", resourceCulture); } }
        internal static string country { get { return ResourceManager.GetString("country", resourceCulture); } }
        internal static string country2 { get { return ResourceManager.GetString("country2", resourceCulture); } }
        internal static string map1 { get { return ResourceManager.GetString("map1", resourceCulture); } }
        internal static string para { get { return ResourceManager.GetString("para", resourceCulture); } }
        internal static byte[] obsario1 { get { return ((byte[])(ResourceManager.GetObject("obsario1", resourceCulture))); } }
        internal static byte[] obsario_user { get { return ((byte[])(ResourceManager.GetObject("obsario_user", resourceCulture))); } }
    }
}
