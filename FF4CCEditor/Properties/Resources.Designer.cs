namespace FF4CCEditor.Properties {
    /// <summary>
    ///   Uma classe de recurso fortemente tipada, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    //ALERTA: essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // classe através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FF4CCEditor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Procura por um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _9_titleffivcc_midashi_ff4cc_decom_layer0_0 {
            get {
                object obj = ResourceManager.GetObject("_9_titleffivcc_midashi_ff4cc_decom_layer0_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura por um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap blueTileT {
            get {
                object obj = ResourceManager.GetObject("blueTileT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCChars {
            get {
                return ResourceManager.GetString("FF4CCChars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCCharsTA {
            get {
                return ResourceManager.GetString("FF4CCCharsTA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCitems {
            get {
                return ResourceManager.GetString("FF4CCitems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCitemsDescriptions {
            get {
                return ResourceManager.GetString("FF4CCitemsDescriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCitemsDescriptionsFF4 {
            get {
                return ResourceManager.GetString("FF4CCitemsDescriptionsFF4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCmonsters {
            get {
                return ResourceManager.GetString("FF4CCmonsters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada.
        /// </summary>
        internal static string FF4CCSpells {
            get {
                return ResourceManager.GetString("FF4CCSpells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap greenTileT {
            get {
                object obj = ResourceManager.GetObject("greenTileT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura por um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap redTileT {
            get {
                object obj = ResourceManager.GetObject("redTileT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura por um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap takarabako {
            get {
                object obj = ResourceManager.GetObject("takarabako", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura por um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap takarabakoOPEN {
            get {
                object obj = ResourceManager.GetObject("takarabakoOPEN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
