using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex.Component
{
    /// <summary>
    /// NumericUpDown that shows its value with a unit suffix while not focused and the bare number
    /// while being edited.
    /// </summary>
    public class Com_UpDown : NumericUpDown
    {
        #region definitions

        private System.ComponentModel.IContainer components;
        public string symbol="";
        private int amplification = 1;
        private bool isTempParameter;
        private TemperatureStandard _valueType = TemperatureStandard.Null;
        private LengthStandard _lengthType = LengthStandard.Null;

        /// <summary>
        /// While true, the Text setter passes its argument through unformatted so the user can type
        /// a plain number.
        /// </summary>
        private bool isEdit = false;

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Com_UpDown()
        {
          
            InitializeComponent();
          
        }
        #endregion
       
        #region Override
        /// <summary>
        /// Override to dispose the designer components.
        /// </summary>
        /// <param name="disposing">Dispose True ,Not false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 自动生成

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.ValueChanged += new System.EventHandler(this.Com_UpDown_ValueChanged);
            this.Leave += new System.EventHandler(this.Com_UpDown_Leave);
            this.Enter += new System.EventHandler(this.Com_UpDown_Enter);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
#region 属性

        [Description("该值显示的单位是"), Browsable(true), Bindable(false), Localizable(false)]
        public String Symbol
        {
            get
            {
                return symbol; 
            }
            set
            {                
                symbol = value;
                // The Text setter rebuilds the string from Value when not editing, so this
                // concatenation only shows as written during editing.
                this.Text = this.Value.ToString() + value;
            }
        }

        /// <summary>
        /// 获取或设置放大的系数
        /// </summary>
        [Description("value值不放大,但是界面显示的值放大")]
        [Browsable(true)]
        [Bindable(false)]
        public int Amplification
        {
            get
            {
                return amplification; 
            }
            set
            {
                // Only the display is scaled; Value is unchanged. Value 2.5 with factor 10 shows
                // as 25.
                this.amplification = value;
                this.Text = this.Value.ToString();
            }
        }
        /// <summary>
        /// 获取或设置温度制式
        /// </summary>
        [Description("温度制式")]
        [Browsable(true)]
        [Bindable(false)]
        public TemperatureStandard ValueType
        {
            get
            {
                return _valueType; 
            }
            set
            {
                this._valueType = value;
                this.Text = this.Value.ToString();
            }
        }
        /// <summary>
        /// 获取或设置长度单位
        /// </summary>
        [Description("长度单位")]
        [Browsable(true)]
        [Bindable(false)]
        public LengthStandard LengthType
        {
            get
            {
                return _lengthType; 
            }
            set
            {
                this._lengthType = value;
                this.Text = this.Value.ToString();
            }
        }

        /// <summary>
        /// 获取或设置是否是测温度参数
        /// </summary>
        [Description("是否是测温度参数")]
        [Browsable(true)]
        [Bindable(false)]
        public bool IsTempParameter
        {
            get
            {
                return isTempParameter; 
            }
            set
            {
                this.isTempParameter = value;
            }
        }

        /// <summary>
        /// 获取温度参数
        /// </summary>
        public float GetTempValue
        {
            get
            {
                return GetTemp();
            }
        }
        #endregion

        #region 重载Text
        /// <summary>
        /// 重新Text
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                string tempString = value;
                // When not editing, the incoming string is ignored and the text is rebuilt from
                // Value, so every caller gets the same formatted output.
                if (!isEdit)
                {
                    // The range check uses the scaled value. Value 1200 with factor 10 gives
                    // 12000, so the box is blank even though Value is valid.
                    decimal tempValue = (Value * amplification);
                    if (tempValue < -274 || tempValue > 10000)
                    {
                        tempString = "";
                    }
                    else
                    {
                        // The display is rounded to DecimalPlaces before the suffixes are added,
                        // e.g. 36.56 with one decimal place shows as "36.6" plus the symbol.
                        tempString = Math.Round((double)(Value * amplification), this.DecimalPlaces).ToString() + symbol;
                    }
                    // The temperature unit comes after Symbol, and the length unit after that.
                    // Both are added even when the number is blanked, so an out-of-range value
                    // shows just the unit.
                    switch (_valueType)
                    {
                        case TemperatureStandard.Null:
                            break;
                        default:
                            {
                                tempString += showUnit(_valueType);
                                break;
                            }
                    }
                    switch (_lengthType)
                    {
                        case LengthStandard.Null:
                            break;
                        default:
                            {
                                tempString += showUnit(_lengthType);
                                break;
                            }
                    }
                }
                base.Text = tempString;
            }
        }

        public string showUnit(TemperatureStandard tempStander)
        {
            string returnString = "";
            switch (tempStander)
            {
                case TemperatureStandard.C:
             returnString= ConvertUnicodString(ConvertTemperature.UNIT_C);
                    break;
                case TemperatureStandard.F:
                  returnString=  ConvertUnicodString(ConvertTemperature.UNIT_F);
                    break;
                case TemperatureStandard.K:
                  returnString=  ConvertUnicodString(" K");
                    break;
                default:
                    break;
            }
            // Any other enum value gives an empty suffix.
            return returnString.ToString();
        }

        public string showUnit(LengthStandard lengthStander)
        {
            string returnString = "";
            switch (lengthStander)
            {
                case LengthStandard.Meter:
                     returnString = ConvertUnicodString(" m");
                     break;
                case LengthStandard .Ft :
                     returnString = ConvertUnicodString(" ft");
                    break;
                default:
                    break;
            }
            return returnString.ToString();
        }
            /// <summary>
            /// Round-trips the text through the system ANSI code page. Characters that code page
            /// cannot hold are replaced by its fallback character.
            /// </summary>
            public string ConvertUnicodString(string UnicodString)
        {
            string str = UnicodString;
            Encoding defaultEncoding = Encoding.Default;//获取系统的编码Ascii
            Encoding UnicodeEncoding = Encoding.Unicode;
            byte[] bytes = UnicodeEncoding.GetBytes(str);
            byte[] asciiBytes = Encoding.Convert(UnicodeEncoding, defaultEncoding, bytes);

            char[] asciiChars = new char[defaultEncoding.GetCharCount(asciiBytes, 0, asciiBytes.Length)];
            defaultEncoding.GetChars(asciiBytes, 0, asciiBytes.Length, asciiChars, 0);
            string asciiString = new string(asciiChars);
            return asciiString ;
        }
        #endregion

        #region Methods
        /// <summary>
        /// 获取摄氏温度
        /// </summary>
        /// <returns>摄氏温度</returns>
        public float GetTemp()
        {
            float returnValue = 0;
            switch (this._valueType)
            {
                case TemperatureStandard.C:
                    returnValue = (float)Math.Round(this.Value, this.DecimalPlaces);
                    break;
                case TemperatureStandard.F:
                    returnValue = ((float)Value - 32f) * 5f / 9f;
                    break;
                case TemperatureStandard.K:
                    returnValue = (float)Value - 273.15f;
                    break;
                default:
                    break;
            }
            return returnValue;
        }

        #endregion

        #region 事件
        /// <summary>
        /// 进入控件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void Com_UpDown_Enter(object sender, EventArgs e)
        {
            // isEdit must be set before Text is assigned so the setter keeps the bare number
            // without a unit.
            this.isEdit = true;
            // Uses the unscaled Value here, unlike the display check, which uses the scaled value.
            if (Value < -274 || Value > 10000)
            {
                this.Text = "";
                return;
            }
            this.Text = this.Value.ToString();
   
        }

        /// <summary>
        /// 离开控件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void Com_UpDown_Leave(object sender, EventArgs e)
        {
            // Clearing isEdit first makes the Text assignment reformat the display with units.
            this.isEdit = false;
            this.Text = this.Value.ToString();

        }

        private void Com_UpDown_ValueChanged(object sender, EventArgs e)
        {//先判断是不是温度控件
            if (this.ValueType == TemperatureStandard.Null)//不是温度控件的时候/
            {
                return;
            }
            else//是温度控件的情况下
            {
                float tempDoble = (float)Value;//用户输入的温度
                float tempCurValue = checkTempValue(tempDoble);

                // Assigning an unchanged Value does not raise ValueChanged again, so this settles
                // after one pass. The clamp limits must lie within Minimum and Maximum, or
                // NumericUpDown throws.
                Value = (decimal)tempCurValue;//检查之后显示的温度
            }
        }

        private float checkTempValue(float tempValue)
        {
            // Lower limit -273.13 and upper limit 9999 sit inside the display range of -274 to
            // 10000, so a clamped value is never blanked unless it is scaled.
            if (tempValue <-273.13f)
            {
                tempValue = -273.13f;
            }
            else if (tempValue > 9999)
            {
                tempValue = 9999;
            }
            return tempValue;
        }
        #endregion
    }
}
