/*
 * Abstract contract for a form's setup: initialise its state from a ViewArrange layout, create its
 * channel, reset it to a layout, and dispose its data.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    abstract class Stategy_FormStateInit
    {
        /// <summary>
        /// 根据窗口创建布局初始化窗口
        /// </summary>
        /// <param name="viewArrange"></param>
        public abstract void initFormState(ViewArrange viewArrange);

        public abstract void creatChannel();

        public abstract void resettingFormState(ViewArrange viewArrange);

        public abstract void disposeData();
    }

}
