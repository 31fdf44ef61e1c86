/*
 * Holds value types for shared program state. CurrentObject tracks the active analysis and
 * visual-image forms along with report and editor controls, and raises a change callback when
 * either form property is set to a non-null value. Palette and ColorPice are serializable records
 * copied through IFormatterSet.CopyTo, and OFFICEVERSION pairs an install flag with a version
 * value.
 */
using System;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Report.Component;
using MileRex.Report.UserControls;
using System.Collections.Generic;
using System.ComponentModel;

namespace MileRex
{
    /// <summary>
    /// Because this is a struct, assigning it copies the handler delegates as well, so handlers
    /// subscribed on one copy are not raised by setters on another copy.
    /// </summary>
    [Serializable]
    public struct CurrentObject
    {
        public FormAnalysis fAnalysis_split1;

        private FormAnalysis _fAnalysis;
        public string chartSn;
        /// <summary>
        /// The setter stores the value before notifying. Assigning null updates the field but
        /// raises nothing.
        /// </summary>
        public FormAnalysis fAnalysis
        {
            get
            {
                return _fAnalysis;
            }
            set
            {
                _fAnalysis = value;

                if (value != null && fAnalysisChangedHandler != null)
                    fAnalysisChangedHandler(value);
            }
        }

        private FormVisualImage _fVisualImage;
        public FormVisualImage fVisualImage
        {
            get
            {
                return _fVisualImage;
            }
            set
            {
                _fVisualImage = value;

                if (value != null && fVisualImageChangedHandler != null)
                    fVisualImageChangedHandler(value);
            }
        }

        public FormTrend fTrend;
        public MileRex.Report.UserControls.UserC_TempLate UC_template;
        public MileRex.Report.Component.Com_ReportPanel com_reportPanel;
        public MileRex.UserControls.UserC_Drag_Drop_Object UC_Drag_Drop_obj;
        public ExRichTextBox richTextBox;
        public Com_ReportDataGridView reportDataGridView;
        public MileRex.UserControls.Vidzard.UserC_Container_View UC_C_View;
        public ChannelSub.UndoRedoManager undoRedoManager;

        /// <summary>
        /// Raises the change callback with the given form without storing it, so the fAnalysis
        /// property keeps its old value. A null argument is passed through to handlers unchanged.
        /// </summary>
        public void Connection(FormAnalysis fAnalysis)
        {
            if (fAnalysisChangedHandler != null)
                fAnalysisChangedHandler(fAnalysis);
        }
        public delegate void FAnalysisChanged(FormAnalysis fAnalysis);
        FAnalysisChanged fAnalysisChangedHandler;
        /// <summary>
        /// Custom accessors keep subscribers in a private field, which lets the setter and
        /// Connection invoke them directly.
        /// </summary>
        public event FAnalysisChanged fAnalysisChanged
        {
            add
            {
                fAnalysisChangedHandler += value;
            }
            remove
            {
                fAnalysisChangedHandler -= value;
            }
        }

        /// <summary>
        /// Mirrors the FormAnalysis overload: it notifies handlers without updating _fVisualImage.
        /// </summary>
        public void Connection(FormVisualImage fVisualImage)
        {
            if (fVisualImageChangedHandler != null)
                fVisualImageChangedHandler(fVisualImage);
        }

        public delegate void FormVisualImageChanged(FormVisualImage fVisualImage);
        FormVisualImageChanged fVisualImageChangedHandler;
        public event FormVisualImageChanged fVisualImageChanged
        {
            add
            {
                fVisualImageChangedHandler += value;
            }
            remove
            {
                fVisualImageChangedHandler -= value;
            }
        }
    }
    [Serializable]
    public struct Palette
    {
        public int index;
        public string dataPath;
        public string fileName;
        public Bitmap image;
        public bool IsUser;
        /// <summary>
        /// Plain struct assignment would leave both copies referring to the same Bitmap object, so
        /// copying goes through IFormatterSet.CopyTo instead.
        /// </summary>
        public Palette CopyTo()
        {
            return IFormatterSet.CopyTo<Palette>(this);
        }

        public override string ToString()
        {
            // Lists and combo boxes show palettes by file name. If fileName is null, that null is
            // returned.
            return fileName;
        }
    }
    [Serializable]
    public struct ColorPice
    {
        public int Index;
        public bool flag_Isotherm;
        public bool flag_Transparent;
        public float max_isotherm;
        public float min_isotherm;
        public Color color;
        public Rectangle colorPiceLoc;
        /// <summary>
        /// Copies through IFormatterSet.CopyTo, in the same way as Palette.CopyTo.
        /// </summary>
        public ColorPice CopyTo()
        {
            return IFormatterSet.CopyTo<ColorPice>(this);
        }
    }
    public struct OFFICEVERSION
    {
        public bool flag_InstallOffice;
        public E_OFFICEVERSION iVersion;
        /// <summary>
        /// Both fields must be assigned here, because a struct constructor has to set every field.
        /// </summary>
        public OFFICEVERSION(bool flag,E_OFFICEVERSION iVersion) 
        {
            flag_InstallOffice = flag;
            this.iVersion = iVersion;
        }
    }

}
