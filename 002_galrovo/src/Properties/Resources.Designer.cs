namespace galrovo.Properties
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
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("galrovo.Properties.Resources", typeof(Resources).Assembly);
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
		internal static global::System.Drawing.Bitmap background1
		{
			get
			{
				object obj = ResourceManager.GetObject("background1", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap start_btn_enable
		{
			get
			{
				object obj = ResourceManager.GetObject("start_btn_enable", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap strat_btn_disable
		{
			get
			{
				object obj = ResourceManager.GetObject("strat_btn_disable", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap right_arrow_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("right_arrow_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap active_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("active_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap view_all_games
		{
			get
			{
				object obj = ResourceManager.GetObject("view_all_games", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap ixleza_small
		{
			get
			{
				object obj = ResourceManager.GetObject("ixleza_small", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap actived_notice
		{
			get
			{
				object obj = ResourceManager.GetObject("actived_notice", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap buy_vip_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("buy_vip_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap question_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("question_btn", resourceCulture);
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

		internal static global::System.Drawing.Bitmap mini_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("mini_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap MelsaLioGame1
		{
			get
			{
				object obj = ResourceManager.GetObject("MelsaLioGame1", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap uninstall_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("uninstall_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap left_arrow_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("left_arrow_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap qq_group_icon
		{
			get
			{
				object obj = ResourceManager.GetObject("qq_group_icon", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap gift_btn
		{
			get
			{
				object obj = ResourceManager.GetObject("gift_btn", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap solution
		{
			get
			{
				object obj = ResourceManager.GetObject("solution", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
		#endregion
	}
}
