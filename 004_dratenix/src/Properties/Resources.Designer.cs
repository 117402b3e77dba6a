namespace dratenix.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		#region Properties
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("dratenix.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}

			set
			{
				resourceCulture = value;
			}
		}
		#endregion

		#region Resource Properties
		internal static global::System.Drawing.Bitmap background2
		{
			get
			{
				object obj = ResourceManager.GetObject("background2", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap bar_background
		{
			get
			{
				object obj = ResourceManager.GetObject("bar_background", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap bar_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("bar_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap bar_down_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("bar_down_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap bar_up_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("bar_up_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap buy_single_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("buy_single_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap buy_vip1
		{
			get
			{
				object obj = ResourceManager.GetObject("buy_vip1", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap close_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("close_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap connect_service
		{
			get
			{
				object obj = ResourceManager.GetObject("connect_service", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap download_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("download_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap fire
		{
			get
			{
				object obj = ResourceManager.GetObject("fire", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap loading
		{
			get
			{
				object obj = ResourceManager.GetObject("loading", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap menu_checked
		{
			get
			{
				object obj = ResourceManager.GetObject("menu_checked", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap mini_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("mini_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap template_3
		{
			get
			{
				object obj = ResourceManager.GetObject("template_3", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap vip_play_all
		{
			get
			{
				object obj = ResourceManager.GetObject("vip_play_all", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		#endregion
	}
}
