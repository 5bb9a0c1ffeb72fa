namespace Galvito.Client.WorkingHours.Properties
{
	/// <summary>
	///   一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		/// <summary>
		///   返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("Galvito.Client.WorkingHours.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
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

		internal static string ArButtonSubmit
		{
			get { return ResourceManager.GetString("AR_BUTTON_SUBMIT", resourceCulture); }
		}

		internal static string ArLabelDate
		{
			get { return ResourceManager.GetString("AR_LABEL_DATE", resourceCulture); }
		}

		internal static string ArLabelDepartment
		{
			get { return ResourceManager.GetString("AR_LABEL_DEPARTMENT", resourceCulture); }
		}

		internal static string ArLabelDescription
		{
			get { return ResourceManager.GetString("AR_LABEL_DESCRIPTION", resourceCulture); }
		}

		internal static string ArLabelHours
		{
			get { return ResourceManager.GetString("AR_LABEL_HOURS", resourceCulture); }
		}

		internal static string ArLabelName
		{
			get { return ResourceManager.GetString("AR_LABEL_NAME", resourceCulture); }
		}

		internal static string ArMsgInvaidEmployee
		{
			get { return ResourceManager.GetString("AR_MSG_INVAID_EMPLOYEE", resourceCulture); }
		}

		internal static string ArMsgInvaidEmployeeToCreate
		{
			get { return ResourceManager.GetString("AR_MSG_INVAID_EMPLOYEE_TO_CREATE", resourceCulture); }
		}

		internal static string ArMsgInvaidHours
		{
			get { return ResourceManager.GetString("AR_MSG_INVAID_HOURS", resourceCulture); }
		}

		internal static string ArMsgSubmitOk
		{
			get { return ResourceManager.GetString("AR_MSG_SUBMIT_OK", resourceCulture); }
		}

		internal static string ArTitle
		{
			get { return ResourceManager.GetString("AR_TITLE", resourceCulture); }
		}

		internal static string CommonOperateError
		{
			get { return ResourceManager.GetString("COMMON_OPERATE_ERROR", resourceCulture); }
		}

		internal static string CommonOperateTips
		{
			get { return ResourceManager.GetString("COMMON_OPERATE_TIPS", resourceCulture); }
		}

		internal static string ConfigButtonSave
		{
			get { return ResourceManager.GetString("CONFIG_BUTTON_SAVE", resourceCulture); }
		}

		internal static string ConfigLabelAutoLogin
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_AUTO_LOGIN", resourceCulture); }
		}

		internal static string ConfigLabelAutoRun
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_AUTO_RUN", resourceCulture); }
		}

		internal static string ConfigLabelCommon
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_COMMON", resourceCulture); }
		}

		internal static string ConfigLabelHost
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_HOST", resourceCulture); }
		}

		internal static string ConfigLabelLang
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_LANG", resourceCulture); }
		}

		internal static string ConfigLabelLangEn
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_LANG_EN", resourceCulture); }
		}

		internal static string ConfigLabelLangZh
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_LANG_ZH", resourceCulture); }
		}

		internal static string ConfigLabelRemindTime
		{
			get { return ResourceManager.GetString("CONFIG_LABEL_REMIND_TIME", resourceCulture); }
		}

		internal static string ConfigTipsAutoLogin
		{
			get { return ResourceManager.GetString("CONFIG_TIPS_AUTO_LOGIN", resourceCulture); }
		}

		internal static string ConfigTipsAutoRun
		{
			get { return ResourceManager.GetString("CONFIG_TIPS_AUTO_RUN", resourceCulture); }
		}

		internal static string ConfigTipsHost
		{
			get { return ResourceManager.GetString("CONFIG_TIPS_HOST", resourceCulture); }
		}

		internal static string ConfigTipsRemindTime
		{
			get { return ResourceManager.GetString("CONFIG_TIPS_REMIND_TIME", resourceCulture); }
		}

		internal static string ConfigTitle
		{
			get { return ResourceManager.GetString("CONFIG_TITLE", resourceCulture); }
		}

		/// <summary>
		///   查找 System.Drawing.Icon 类型的本地化资源。
		/// </summary>
		internal static global::System.Drawing.Icon Favicon
		{
			get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("favicon", resourceCulture))); }
		}

		internal static string LangEn
		{
			get { return ResourceManager.GetString("LANG_EN", resourceCulture); }
		}

		internal static string LangZh
		{
			get { return ResourceManager.GetString("LANG_ZH", resourceCulture); }
		}

		internal static string LoginButtonLogin
		{
			get { return ResourceManager.GetString("LOGIN_BUTTON_LOGIN", resourceCulture); }
		}

		internal static string LoginLabelAutoLogin
		{
			get { return ResourceManager.GetString("LOGIN_LABEL_AUTO_LOGIN", resourceCulture); }
		}

		internal static string LoginLabelPassword
		{
			get { return ResourceManager.GetString("LOGIN_LABEL_PASSWORD", resourceCulture); }
		}

		internal static string LoginLabelTitle
		{
			get { return ResourceManager.GetString("LOGIN_LABEL_TITLE", resourceCulture); }
		}

		internal static string LoginLabelUsername
		{
			get { return ResourceManager.GetString("LOGIN_LABEL_USERNAME", resourceCulture); }
		}

		internal static string LoginTitle
		{
			get { return ResourceManager.GetString("LOGIN_TITLE", resourceCulture); }
		}

		internal static string MenuAbout
		{
			get { return ResourceManager.GetString("MENU_ABOUT", resourceCulture); }
		}

		internal static string MenuExit
		{
			get { return ResourceManager.GetString("MENU_EXIT", resourceCulture); }
		}

		internal static string MenuHelp
		{
			get { return ResourceManager.GetString("MENU_HELP", resourceCulture); }
		}

		internal static string MenuLeaveForm
		{
			get { return ResourceManager.GetString("MENU_LEAVE_FORM", resourceCulture); }
		}

		internal static string MenuLogin
		{
			get { return ResourceManager.GetString("MENU_LOGIN", resourceCulture); }
		}

		internal static string MenuLogout
		{
			get { return ResourceManager.GetString("MENU_LOGOUT", resourceCulture); }
		}

		internal static string MenuSetting
		{
			get { return ResourceManager.GetString("MENU_SETTING", resourceCulture); }
		}

		internal static string MenuWorkhourForm
		{
			get { return ResourceManager.GetString("MENU_WORKHOUR_FORM", resourceCulture); }
		}

		internal static string ProductName
		{
			get { return ResourceManager.GetString("PRODUCT_NAME", resourceCulture); }
		}

		internal static string Version
		{
			get { return ResourceManager.GetString("VERSION", resourceCulture); }
		}

		internal static string WhButtonSubmit
		{
			get { return ResourceManager.GetString("WH_BUTTON_SUBMIT", resourceCulture); }
		}

		internal static string WhColumnActivity
		{
			get { return ResourceManager.GetString("WH_COLUMN_ACTIVITY", resourceCulture); }
		}

		internal static string WhColumnCostcenter
		{
			get { return ResourceManager.GetString("WH_COLUMN_COSTCENTER", resourceCulture); }
		}

		internal static string WhColumnCustomer
		{
			get { return ResourceManager.GetString("WH_COLUMN_CUSTOMER", resourceCulture); }
		}

		internal static string WhColumnHours
		{
			get { return ResourceManager.GetString("WH_COLUMN_HOURS", resourceCulture); }
		}

		internal static string WhColumnRemark
		{
			get { return ResourceManager.GetString("WH_COLUMN_REMARK", resourceCulture); }
		}

		internal static string WhLabelDate
		{
			get { return ResourceManager.GetString("WH_LABEL_DATE", resourceCulture); }
		}

		internal static string WhLabelDepartment
		{
			get { return ResourceManager.GetString("WH_LABEL_DEPARTMENT", resourceCulture); }
		}

		internal static string WhLabelName
		{
			get { return ResourceManager.GetString("WH_LABEL_NAME", resourceCulture); }
		}

		internal static string WhLabelPatch
		{
			get { return ResourceManager.GetString("WH_LABEL_PATCH", resourceCulture); }
		}

		internal static string WhLabelTotal
		{
			get { return ResourceManager.GetString("WH_LABEL_TOTAL", resourceCulture); }
		}

		internal static string WhMsgErrorPatchLessThanToday
		{
			get { return ResourceManager.GetString("WH_MSG_ERROR_PATCH_LESS_THAN_TODAY", resourceCulture); }
		}

		internal static string WhMsgInvalidEmployee
		{
			get { return ResourceManager.GetString("WH_MSG_INVALID_EMPLOYEE", resourceCulture); }
		}

		internal static string WhMsgInvalidLessThan8Hours
		{
			get { return ResourceManager.GetString("WH_MSG_INVALID_LESS_THAN_8_HOURS", resourceCulture); }
		}

		internal static string WhMsgInvalidPrefillOfEmployee
		{
			get { return ResourceManager.GetString("WH_MSG_INVALID_PREFILL_OF_EMPLOYEE", resourceCulture); }
		}

		internal static string WhMsgInvalidSignedEmployee
		{
			get { return ResourceManager.GetString("WH_MSG_INVALID_SIGNED_EMPLOYEE", resourceCulture); }
		}

		internal static string WhMsgInvalidZeroHour
		{
			get { return ResourceManager.GetString("WH_MSG_INVALID_ZERO_HOUR", resourceCulture); }
		}

		internal static string WhMsgSubmitFailedEmployee
		{
			get { return ResourceManager.GetString("WH_MSG_SUBMIT_FAILED_EMPLOYEE", resourceCulture); }
		}

		internal static string WhMsgSubmitOk
		{
			get { return ResourceManager.GetString("WH_MSG_SUBMIT_OK", resourceCulture); }
		}

		internal static string WhMsgSubmitOkAndApply
		{
			get { return ResourceManager.GetString("WH_MSG_SUBMIT_OK_AND_APPLY", resourceCulture); }
		}

		internal static string WhTitle
		{
			get { return ResourceManager.GetString("WH_TITLE", resourceCulture); }
		}
	}
}
