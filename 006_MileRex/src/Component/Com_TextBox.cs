/*
 * Validates a Windows Forms text box against a selectable data type and reports the outcome both
 * as an integer code and as an error icon. Every text change, every read of ValidatingResult and
 * every call to CheckData runs valitateData. That method first normalises the text through
 * DataConverter.ToDBC and, for floats, rewrites the decimal separator. It then checks the text by
 * type, optionally against exclusive Min and Max bounds. When DataTypeLimit is set, keystrokes are
 * screened earlier, in OnKeyPress. The parsing culture comes from the thread at construction and
 * is replaced by the main form's culture whenever FormMain.fmSta exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Globalization;

namespace MileRex.Component
{
	/// <summary>
	/// Text box that re-checks its value on every text change and shows ErrTips beside itself
	/// through an ErrorProvider when the check fails. TextShowed (from Com_textBox_scriptDisplay)
	/// keeps the end of a long path in view; DataTypeLimit refuses typed characters that DataType
	/// cannot hold.
	/// </summary>
	[ Serializable(), 
	  Localizable(true) ]
	public class Com_TextBox : Com_textBox_scriptDisplay
	{
		/// <summary>
		/// ValidatingResult of a text that passed the check.
		/// </summary>
		public static class Result
		{
			/// <summary>
			/// Matches the 0 that valitateData stores on success; a failure stores -1.
			/// </summary>
			public const int isTrue = 0;
		}

		#region 定义一个结构，记录文本框中的数据类型
		public enum NumberType
		{
			/// <summary>
			/// 判断输入的内容是否为空
			/// </summary>
			IsNull,
			/// <summary>
			/// 判断输入的内容是否为整数
			/// </summary>
			Integer,
			/// <summary>
			/// 判断输入的内容是否为浮点数
			/// </summary>
			IsFloat,
			/// <summary>
			/// 判断输入的内容是否为IP地址
			/// </summary>
			IsIPAddress,
			/// <summary>
			/// 判断输入的内容是否为正确的文件路径
			/// </summary>
			FilePath,
			/// <summary>
			/// 判断输入的内容是否为正确的文件名
			/// </summary>
			File
		}
		#endregion
		#region 定义文本框数据类型变量
		//存储验证结果
		int validatingResult	= 0;
		//定义验证的类型
		global::NumberType dataType;
		//是否要建立最大值最小值验证(针对数值类型)
		bool activation_max_min	= false;
		//最大值验证的最小值
		float min				= -100.0f;
		//最大值验证的最大值
		float max				= 100.0f;
		//失败时提示内容
		string errTips			= null;
		//是否限制输入的字符
		bool limitToDataType	= false;
		#endregion
		
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider;
        //使用的语言
        CultureInfo cultureInfo;
		
		public Com_TextBox()
		{
			// 该调用是 Windows.Forms 组件设计器所必需的。
			InitializeComponent();
			this.errorProvider.SetIconAlignment(this, ErrorIconAlignment.MiddleRight);
            // This is only the starting culture; each validation overwrites it with
            // FormMain.fmSta.cultureInfo when that form exists.
            cultureInfo = Thread.CurrentThread.CurrentCulture;
			this.Validating += new CancelEventHandler(Com_TextBox_Validating);
			this.TextChanged +=new EventHandler(Com_TextBox_TextChanged);
		}
		
		#region Set The Attribute
		/// <summary>
		/// 文本框数据输入是否正确的通知 标识数据类型
		/// </summary>
		[Localizable(true),
		Category("ValidatingResult"),
		Description("验证结果0--验证通过")
		]
		public int ValidatingResult 
		{
			// Reading the value re-runs validation, which can rewrite Text and change the error
			// icon.
			get{ valitateData();return validatingResult;}
		}
		
		/// <summary>
		/// 判断文本框输入的数据类型
		/// </summary>
		[Category("Access Data Type"),
		Description("判断输入的值类型是否是选择的类型")
		]
		public global::NumberType DataType
		{
			get{return dataType;}
			set{dataType = value;}
		}
		
		/// <summary>
		/// 输入值是否要激活最大值最小值的验证
		/// </summary>
		[Category("Descending"),
		Description("输入错误时提示的语言"),
		Localizable(true)
		]
		public bool Activation_max_min
		{
			get{return activation_max_min;}
			set{activation_max_min = value;}
		}
		
		/// <summary>
		/// 最大值最小值验证的上限
		/// </summary>
		[Category("Descending"),
		Description("最大值最小值验证的最大值"),
		Localizable(true)
		]
		public float Max
		{
			get{return max;}
			set{max = value;}
		}
		
		/// <summary>
		/// 最大值最小值验证的下限
		/// </summary>
		[Category("Descending"),
		Description("最大值最小值验证的最小值"),
		Localizable(true)
		]
		public float Min
		{
			get{return min;}
			set{min = value;}
		}

		/// <summary>
		/// 验证失败时提示的内容
		/// </summary>
		[Category("Access Data Type"),
		Description("验证错误时提示的语言"),
		Localizable(true)
		]
		public string ErrTips
		{
			get{return errTips;}
			set{errTips = value;}
		}

		/// <summary>
		/// 是否只能输入数据类型允许的字符
		/// </summary>
		[Category("Access Data Type"),
		DefaultValue(false)
		]
		public bool DataTypeLimit
		{
			get{return limitToDataType;}
			set{limitToDataType = value;}
		}

		/// <summary>
		/// Lower-case alias that reads and writes through DataTypeLimit.
		/// </summary>
		public bool dataTypeLimit
		{
			get{return DataTypeLimit;}
			set{DataTypeLimit = value;}
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// errorProvider was created inside components, so disposing the container
					// disposes it too.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		#region Event processing
		/// <summary>
		/// With DataTypeLimit set, a typed character the DataType cannot hold is dropped.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Control characters such as backspace always pass; setting Handled before
			// base.OnKeyPress keeps the character out of the text.
			if (this.limitToDataType && !char.IsControl(e.KeyChar) && !acceptsChar(e.KeyChar))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}

		private bool acceptsChar(char c)
		{
			switch (this.DataType)
			{
				case global::NumberType.Integer:
					return char.IsDigit(c) || c == '-';
				case global::NumberType.IsFloat:
				case global::NumberType.NumberLimit:
					// Both separators are let through because valitateData rewrites each into the
					// UI culture's decimal separator.
					return char.IsDigit(c) || c == '-' || c == '.' || c == ',';
				case global::NumberType.IsIPAddress:
					return char.IsDigit(c) || c == '.';
				case global::NumberType.FileName:
					return Array.IndexOf(Path.GetInvalidFileNameChars(), c) < 0;
				case global::NumberType.FilePath:
				case global::NumberType.File:
					return Array.IndexOf(Path.GetInvalidPathChars(), c) < 0;
				// Any other type, including IsNull, accepts every character.
				default:
					return true;
			}
		}

		/// <summary>
		/// 文本框失去焦点时验证数据
		/// </summary>
		private void Com_TextBox_Validating(object sender,CancelEventArgs e)
		{
			// Only normalises the text; e.Cancel is never set, so focus can leave a box that fails
			// validation.
			this.Text=DataConverter.ToDBC(this.Text);			
		}

		
		/// <summary>
		/// 文本框内容改变时验证数据
		/// </summary>
		private void Com_TextBox_TextChanged(object sender,EventArgs e)
		{
			valitateData();
		}
	
		/// <summary>
		/// 验证函数
		/// </summary>
		private void valitateData()
		{
            // Assigning a changed Text raises TextChanged again, so this method runs once more on
            // the converted text.
            this.Text = DataConverter.ToDBC(this.Text);			
			if(this.DataType == global::NumberType.IsFloat)
			{
				// Both ',' and '.' become the first character of the UI culture's decimal
				// separator; under a culture using ',', "1.5" becomes "1,5".
				this.Text = this.Text.Replace(',',Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
				this.Text = this.Text.Replace('.',Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
			}
			FormMain formMain = FormMain.fmSta;
			if (formMain != null)
			{
				this.cultureInfo = formMain.cultureInfo;
			}
			bool resv = true;
			// Hidden or disabled boxes skip every check and always pass.
			if ( this.Visible && this.Enabled )
			{
                this.Text=DataConverter.ToDBC(this.Text);
				switch(this.DataType)
				{
					case global::NumberType.IsNull:
						if ( "" == this.Text )
						{	resv = false;	}
						else
						{	resv = true;	}
						break;
					case global::NumberType.Integer:
						int int_Num = int.MinValue;
						if (RegularFun.IsInteger(this.Text))
						{	resv = true;	}
						else
						{	resv = false;	}
						if (resv)
						{
							// Convert.ToInt32 throws for values outside the Int32 range, such as
							// "99999999999", and that counts as a failure.
							try
							{   int_Num=Convert.ToInt32(this.Text,this.cultureInfo);   }
							catch(Exception)
							{	resv = false;	}
						}
						// Integer bounds count only when Activation_max_min is set, and both are
						// exclusive: with the defaults -100 and 100, 99 passes and 100 fails.
						if ((resv==true) && (this.activation_max_min) && ( ((this.max)<=int_Num) || ((this.min)>=int_Num) ))
						{	resv = false;	}
						break;
					case global::NumberType.IsFloat:
						float float_Num = float.MinValue;
                        bool receiveType = false;
                        // checkAsComma on the main form selects the IsFloatDEU pattern; without a
                        // main form, IsFloat is used.
                        if (formMain != null)
                           receiveType = formMain.aFunction.checkAsComma();							
                        if (receiveType == false)
                        {
                            if (RegularFun.IsFloat(this.Text))
                            { resv = true; }
                            else
                            { resv = false; }                        
                        }
						else if (RegularFun.IsFloatDEU(this.Text))
						{ resv = true; }
						else
						{ resv = false; }
						if (resv)
						{
							try
							{	float_Num=Convert.ToSingle(this.Text,this.cultureInfo);	}
							catch(Exception)
							{	resv = false;	}
						}
						// Uses the same exclusive bounds as the Integer case: a value equal to Min
						// or Max fails.
						if ( (resv==true) && (this.activation_max_min) && (((this.max)<=float_Num) || ((this.min)>=float_Num)))
						{	resv = false;	}
						break;
					case global::NumberType.IsIPAddress:
						if (RegularFun.IsIPAddress(this.Text))
						{	resv = true;	}
						else
						{	resv = false;	}
						break;
					case global::NumberType.FilePath:
						// A folder, or a file to be written in one (the recording's .sar path).
						if(Directory.Exists(this.Text) || (this.Text.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Path.HasExtension(this.Text) && Directory.Exists(Path.GetDirectoryName(this.Text))))
						{	resv = true;	}
						else
						{	resv = false;	}
						break;
					case global::NumberType.File:
						// The path must name an existing file; a directory path fails.
						if(File.Exists(this.Text))
						{	resv = true;	}
						else
						{	resv = false;	}
						break;
				}
			}
			// DataType values with no case above leave resv true and pass.
			if (resv)
			{
				this.errorProvider.Clear();
				validatingResult = 0;
			}
			else
			{
				// An empty ErrTips string shows no icon even though validatingResult still records
				// the failure.
				this.errorProvider.SetError(this, this.errTips);
				validatingResult = -1;
			}
		}

		/// <summary>
		/// sender is not used; the result is the same as reading ValidatingResult.
		/// </summary>
		public int CheckData(object sender)
		{
			valitateData();
			return validatingResult;
		}

		#endregion
	}
}
