namespace VelreTec.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelreTec.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string blackbackground {
            get {
                return ResourceManager.GetString("blackbackground", resourceCulture);
            }
        }
        
        internal static string bookname01 {
            get {
                return ResourceManager.GetString("bookname01", resourceCulture);
            }
        }
        
        internal static string bookname02 {
            get {
                return ResourceManager.GetString("bookname02", resourceCulture);
            }
        }
        
        internal static string bookname03 {
            get {
                return ResourceManager.GetString("bookname03", resourceCulture);
            }
        }
        
        internal static string bookname04 {
            get {
                return ResourceManager.GetString("bookname04", resourceCulture);
            }
        }
        
        internal static string bookname05 {
            get {
                return ResourceManager.GetString("bookname05", resourceCulture);
            }
        }
        
        internal static string bookname06 {
            get {
                return ResourceManager.GetString("bookname06", resourceCulture);
            }
        }
        
        internal static string bookname07 {
            get {
                return ResourceManager.GetString("bookname07", resourceCulture);
            }
        }
        
        internal static string bookname08 {
            get {
                return ResourceManager.GetString("bookname08", resourceCulture);
            }
        }
        
        internal static string bookname09 {
            get {
                return ResourceManager.GetString("bookname09", resourceCulture);
            }
        }
        
        internal static string bookname10 {
            get {
                return ResourceManager.GetString("bookname10", resourceCulture);
            }
        }
        
        internal static string bookname11 {
            get {
                return ResourceManager.GetString("bookname11", resourceCulture);
            }
        }
        
        internal static string bookname12 {
            get {
                return ResourceManager.GetString("bookname12", resourceCulture);
            }
        }
        
        internal static string bookname13 {
            get {
                return ResourceManager.GetString("bookname13", resourceCulture);
            }
        }
        
        internal static string bookname14 {
            get {
                return ResourceManager.GetString("bookname14", resourceCulture);
            }
        }
        
        internal static string bookname15 {
            get {
                return ResourceManager.GetString("bookname15", resourceCulture);
            }
        }
        
        internal static string bookname16 {
            get {
                return ResourceManager.GetString("bookname16", resourceCulture);
            }
        }
        
        internal static string bookname17 {
            get {
                return ResourceManager.GetString("bookname17", resourceCulture);
            }
        }
        
        internal static string bookname18 {
            get {
                return ResourceManager.GetString("bookname18", resourceCulture);
            }
        }
        
        internal static string bookname19 {
            get {
                return ResourceManager.GetString("bookname19", resourceCulture);
            }
        }
        
        internal static string bookname20 {
            get {
                return ResourceManager.GetString("bookname20", resourceCulture);
            }
        }
        
        internal static string bookname21 {
            get {
                return ResourceManager.GetString("bookname21", resourceCulture);
            }
        }
        
        internal static string bookname22 {
            get {
                return ResourceManager.GetString("bookname22", resourceCulture);
            }
        }
        
        internal static string bookname23 {
            get {
                return ResourceManager.GetString("bookname23", resourceCulture);
            }
        }
        
        internal static string bookname24 {
            get {
                return ResourceManager.GetString("bookname24", resourceCulture);
            }
        }
        
        internal static string bookname25 {
            get {
                return ResourceManager.GetString("bookname25", resourceCulture);
            }
        }
        
        internal static string bookname26 {
            get {
                return ResourceManager.GetString("bookname26", resourceCulture);
            }
        }
        
        internal static string bookname27 {
            get {
                return ResourceManager.GetString("bookname27", resourceCulture);
            }
        }
        
        internal static string bookname28 {
            get {
                return ResourceManager.GetString("bookname28", resourceCulture);
            }
        }
        
        internal static string bookname29 {
            get {
                return ResourceManager.GetString("bookname29", resourceCulture);
            }
        }
        
        internal static string bookname30 {
            get {
                return ResourceManager.GetString("bookname30", resourceCulture);
            }
        }
        
        internal static string bookname31 {
            get {
                return ResourceManager.GetString("bookname31", resourceCulture);
            }
        }
        
        internal static string bookname32 {
            get {
                return ResourceManager.GetString("bookname32", resourceCulture);
            }
        }
        
        internal static string bookname33 {
            get {
                return ResourceManager.GetString("bookname33", resourceCulture);
            }
        }
        
        internal static string bookname34 {
            get {
                return ResourceManager.GetString("bookname34", resourceCulture);
            }
        }
        
        internal static string bookname35 {
            get {
                return ResourceManager.GetString("bookname35", resourceCulture);
            }
        }
        
        internal static string bookname36 {
            get {
                return ResourceManager.GetString("bookname36", resourceCulture);
            }
        }
        
        internal static string bookname37 {
            get {
                return ResourceManager.GetString("bookname37", resourceCulture);
            }
        }
        
        internal static string bookname38 {
            get {
                return ResourceManager.GetString("bookname38", resourceCulture);
            }
        }
        
        internal static string bookname39 {
            get {
                return ResourceManager.GetString("bookname39", resourceCulture);
            }
        }
        
        internal static string bookname40 {
            get {
                return ResourceManager.GetString("bookname40", resourceCulture);
            }
        }
        
        internal static string bookname41 {
            get {
                return ResourceManager.GetString("bookname41", resourceCulture);
            }
        }
        
        internal static string bookname42 {
            get {
                return ResourceManager.GetString("bookname42", resourceCulture);
            }
        }
        
        internal static string bookname43 {
            get {
                return ResourceManager.GetString("bookname43", resourceCulture);
            }
        }
        
        internal static string bookname44 {
            get {
                return ResourceManager.GetString("bookname44", resourceCulture);
            }
        }
        
        internal static string bookname45 {
            get {
                return ResourceManager.GetString("bookname45", resourceCulture);
            }
        }
        
        internal static string bookname46 {
            get {
                return ResourceManager.GetString("bookname46", resourceCulture);
            }
        }
        
        internal static string bookname47 {
            get {
                return ResourceManager.GetString("bookname47", resourceCulture);
            }
        }
        
        internal static string bookname48 {
            get {
                return ResourceManager.GetString("bookname48", resourceCulture);
            }
        }
        
        internal static string bookname49 {
            get {
                return ResourceManager.GetString("bookname49", resourceCulture);
            }
        }
        
        internal static string bookname50 {
            get {
                return ResourceManager.GetString("bookname50", resourceCulture);
            }
        }
        
        internal static string bookname51 {
            get {
                return ResourceManager.GetString("bookname51", resourceCulture);
            }
        }
        
        internal static string bookname52 {
            get {
                return ResourceManager.GetString("bookname52", resourceCulture);
            }
        }
        
        internal static string bookname53 {
            get {
                return ResourceManager.GetString("bookname53", resourceCulture);
            }
        }
        
        internal static string bookname54 {
            get {
                return ResourceManager.GetString("bookname54", resourceCulture);
            }
        }
        
        internal static string bookname55 {
            get {
                return ResourceManager.GetString("bookname55", resourceCulture);
            }
        }
        
        internal static string bookname56 {
            get {
                return ResourceManager.GetString("bookname56", resourceCulture);
            }
        }
        
        internal static string bookname57 {
            get {
                return ResourceManager.GetString("bookname57", resourceCulture);
            }
        }
        
        internal static string bookname58 {
            get {
                return ResourceManager.GetString("bookname58", resourceCulture);
            }
        }
        
        internal static string bookname59 {
            get {
                return ResourceManager.GetString("bookname59", resourceCulture);
            }
        }
        
        internal static string bookname60 {
            get {
                return ResourceManager.GetString("bookname60", resourceCulture);
            }
        }
        
        internal static string bookname61 {
            get {
                return ResourceManager.GetString("bookname61", resourceCulture);
            }
        }
        
        internal static string bookname62 {
            get {
                return ResourceManager.GetString("bookname62", resourceCulture);
            }
        }
        
        internal static string bookname63 {
            get {
                return ResourceManager.GetString("bookname63", resourceCulture);
            }
        }
        
        internal static string bookname64 {
            get {
                return ResourceManager.GetString("bookname64", resourceCulture);
            }
        }
        
        internal static string bookname65 {
            get {
                return ResourceManager.GetString("bookname65", resourceCulture);
            }
        }
        
        internal static string bookname66 {
            get {
                return ResourceManager.GetString("bookname66", resourceCulture);
            }
        }
        
        internal static string chapter {
            get {
                return ResourceManager.GetString("chapter", resourceCulture);
            }
        }
        
        internal static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        internal static string psalm {
            get {
                return ResourceManager.GetString("psalm", resourceCulture);
            }
        }
        
        internal static string shortbookname01 {
            get {
                return ResourceManager.GetString("shortbookname01", resourceCulture);
            }
        }
        
        internal static string shortbookname02 {
            get {
                return ResourceManager.GetString("shortbookname02", resourceCulture);
            }
        }
        
        internal static string shortbookname03 {
            get {
                return ResourceManager.GetString("shortbookname03", resourceCulture);
            }
        }
        
        internal static string shortbookname04 {
            get {
                return ResourceManager.GetString("shortbookname04", resourceCulture);
            }
        }
        
        internal static string shortbookname05 {
            get {
                return ResourceManager.GetString("shortbookname05", resourceCulture);
            }
        }
        
        internal static string shortbookname06 {
            get {
                return ResourceManager.GetString("shortbookname06", resourceCulture);
            }
        }
        
        internal static string shortbookname07 {
            get {
                return ResourceManager.GetString("shortbookname07", resourceCulture);
            }
        }
        
        internal static string shortbookname08 {
            get {
                return ResourceManager.GetString("shortbookname08", resourceCulture);
            }
        }
        
        internal static string shortbookname09 {
            get {
                return ResourceManager.GetString("shortbookname09", resourceCulture);
            }
        }
        
        internal static string shortbookname10 {
            get {
                return ResourceManager.GetString("shortbookname10", resourceCulture);
            }
        }
        
        internal static string shortbookname11 {
            get {
                return ResourceManager.GetString("shortbookname11", resourceCulture);
            }
        }
        
        internal static string shortbookname12 {
            get {
                return ResourceManager.GetString("shortbookname12", resourceCulture);
            }
        }
        
        internal static string shortbookname13 {
            get {
                return ResourceManager.GetString("shortbookname13", resourceCulture);
            }
        }
        
        internal static string shortbookname14 {
            get {
                return ResourceManager.GetString("shortbookname14", resourceCulture);
            }
        }
        
        internal static string shortbookname15 {
            get {
                return ResourceManager.GetString("shortbookname15", resourceCulture);
            }
        }
        
        internal static string shortbookname16 {
            get {
                return ResourceManager.GetString("shortbookname16", resourceCulture);
            }
        }
        
        internal static string shortbookname17 {
            get {
                return ResourceManager.GetString("shortbookname17", resourceCulture);
            }
        }
        
        internal static string shortbookname18 {
            get {
                return ResourceManager.GetString("shortbookname18", resourceCulture);
            }
        }
        
        internal static string shortbookname19 {
            get {
                return ResourceManager.GetString("shortbookname19", resourceCulture);
            }
        }
        
        internal static string shortbookname20 {
            get {
                return ResourceManager.GetString("shortbookname20", resourceCulture);
            }
        }
        
        internal static string shortbookname21 {
            get {
                return ResourceManager.GetString("shortbookname21", resourceCulture);
            }
        }
        
        internal static string shortbookname22 {
            get {
                return ResourceManager.GetString("shortbookname22", resourceCulture);
            }
        }
        
        internal static string shortbookname23 {
            get {
                return ResourceManager.GetString("shortbookname23", resourceCulture);
            }
        }
        
        internal static string shortbookname24 {
            get {
                return ResourceManager.GetString("shortbookname24", resourceCulture);
            }
        }
        
        internal static string shortbookname25 {
            get {
                return ResourceManager.GetString("shortbookname25", resourceCulture);
            }
        }
        
        internal static string shortbookname26 {
            get {
                return ResourceManager.GetString("shortbookname26", resourceCulture);
            }
        }
        
        internal static string shortbookname27 {
            get {
                return ResourceManager.GetString("shortbookname27", resourceCulture);
            }
        }
        
        internal static string shortbookname28 {
            get {
                return ResourceManager.GetString("shortbookname28", resourceCulture);
            }
        }
        
        internal static string shortbookname29 {
            get {
                return ResourceManager.GetString("shortbookname29", resourceCulture);
            }
        }
        
        internal static string shortbookname30 {
            get {
                return ResourceManager.GetString("shortbookname30", resourceCulture);
            }
        }
        
        internal static string shortbookname31 {
            get {
                return ResourceManager.GetString("shortbookname31", resourceCulture);
            }
        }
        
        internal static string shortbookname32 {
            get {
                return ResourceManager.GetString("shortbookname32", resourceCulture);
            }
        }
        
        internal static string shortbookname33 {
            get {
                return ResourceManager.GetString("shortbookname33", resourceCulture);
            }
        }
        
        internal static string shortbookname34 {
            get {
                return ResourceManager.GetString("shortbookname34", resourceCulture);
            }
        }
        
        internal static string shortbookname35 {
            get {
                return ResourceManager.GetString("shortbookname35", resourceCulture);
            }
        }
        
        internal static string shortbookname36 {
            get {
                return ResourceManager.GetString("shortbookname36", resourceCulture);
            }
        }
        
        internal static string shortbookname37 {
            get {
                return ResourceManager.GetString("shortbookname37", resourceCulture);
            }
        }
        
        internal static string shortbookname38 {
            get {
                return ResourceManager.GetString("shortbookname38", resourceCulture);
            }
        }
        
        internal static string shortbookname39 {
            get {
                return ResourceManager.GetString("shortbookname39", resourceCulture);
            }
        }
        
        internal static string shortbookname40 {
            get {
                return ResourceManager.GetString("shortbookname40", resourceCulture);
            }
        }
        
        internal static string shortbookname41 {
            get {
                return ResourceManager.GetString("shortbookname41", resourceCulture);
            }
        }
        
        internal static string shortbookname42 {
            get {
                return ResourceManager.GetString("shortbookname42", resourceCulture);
            }
        }
        
        internal static string shortbookname43 {
            get {
                return ResourceManager.GetString("shortbookname43", resourceCulture);
            }
        }
        
        internal static string shortbookname44 {
            get {
                return ResourceManager.GetString("shortbookname44", resourceCulture);
            }
        }
        
        internal static string shortbookname45 {
            get {
                return ResourceManager.GetString("shortbookname45", resourceCulture);
            }
        }
        
        internal static string shortbookname46 {
            get {
                return ResourceManager.GetString("shortbookname46", resourceCulture);
            }
        }
        
        internal static string shortbookname47 {
            get {
                return ResourceManager.GetString("shortbookname47", resourceCulture);
            }
        }
        
        internal static string shortbookname48 {
            get {
                return ResourceManager.GetString("shortbookname48", resourceCulture);
            }
        }
        
        internal static string shortbookname49 {
            get {
                return ResourceManager.GetString("shortbookname49", resourceCulture);
            }
        }
        
        internal static string shortbookname50 {
            get {
                return ResourceManager.GetString("shortbookname50", resourceCulture);
            }
        }
        
        internal static string shortbookname51 {
            get {
                return ResourceManager.GetString("shortbookname51", resourceCulture);
            }
        }
        
        internal static string shortbookname52 {
            get {
                return ResourceManager.GetString("shortbookname52", resourceCulture);
            }
        }
        
        internal static string shortbookname53 {
            get {
                return ResourceManager.GetString("shortbookname53", resourceCulture);
            }
        }
        
        internal static string shortbookname54 {
            get {
                return ResourceManager.GetString("shortbookname54", resourceCulture);
            }
        }
        
        internal static string shortbookname55 {
            get {
                return ResourceManager.GetString("shortbookname55", resourceCulture);
            }
        }
        
        internal static string shortbookname56 {
            get {
                return ResourceManager.GetString("shortbookname56", resourceCulture);
            }
        }
        
        internal static string shortbookname57 {
            get {
                return ResourceManager.GetString("shortbookname57", resourceCulture);
            }
        }
        
        internal static string shortbookname58 {
            get {
                return ResourceManager.GetString("shortbookname58", resourceCulture);
            }
        }
        
        internal static string shortbookname59 {
            get {
                return ResourceManager.GetString("shortbookname59", resourceCulture);
            }
        }
        
        internal static string shortbookname60 {
            get {
                return ResourceManager.GetString("shortbookname60", resourceCulture);
            }
        }
        
        internal static string shortbookname61 {
            get {
                return ResourceManager.GetString("shortbookname61", resourceCulture);
            }
        }
        
        internal static string shortbookname62 {
            get {
                return ResourceManager.GetString("shortbookname62", resourceCulture);
            }
        }
        
        internal static string shortbookname63 {
            get {
                return ResourceManager.GetString("shortbookname63", resourceCulture);
            }
        }
        
        internal static string shortbookname64 {
            get {
                return ResourceManager.GetString("shortbookname64", resourceCulture);
            }
        }
        
        internal static string shortbookname65 {
            get {
                return ResourceManager.GetString("shortbookname65", resourceCulture);
            }
        }
        
        internal static string shortbookname66 {
            get {
                return ResourceManager.GetString("shortbookname66", resourceCulture);
            }
        }
        
        internal static string TextBlockFontSize {
            get {
                return ResourceManager.GetString("TextBlockFontSize", resourceCulture);
            }
        }
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        internal static string verse {
            get {
                return ResourceManager.GetString("verse", resourceCulture);
            }
        }
        
        internal static string whitebackground {
            get {
                return ResourceManager.GetString("whitebackground", resourceCulture);
            }
        }
    }
}
