/*
 * Builds the entries of an open-file dialog's filter list for the main form. centerOpenFileItem
 * checks the form's edition for the file types that need it. It then fills a ListItemFilter with a
 * localized description, the IR open mode and the chosen filter. Finally it appends the pattern
 * text that getFileFilter finds in the shared filter table of fm.dfm.
 */
using System.Windows.Forms;
using CSOpenGL;
using MileRex.Data.DataChannelSubItem;
using MileRex.Report;
using MileRex.Analysis;
using MileRex.Business;
using MileRex.Report.UserControls;
using MileRex.Data;

namespace MileRex.Data
{
    public class DataItem
    {
        FormMain fm;

        /// <summary>
        /// Six zoom steps, from half size to three times, rising by 0.5 each step.
        /// </summary>
        public float[] zoom = new float[] { 0.5f,1f,1.5f,2f,2.5f,3f};

        public DataItem(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// Returns null when fm.setEdition.GetVersionsInfo refuses the key for the current
        /// SystemEdition. SAT and SAR_SAZ both use the fm_file_openSAR key, while IR_BMP_JPG,
        /// MELVIRIX and the combined MELVIRIX case need no edition check. Example: CCD_JPG_BMP with
        /// fm_file_openJPGBMP allowed gives the localized CCD_JPG_BMP text followed by that
        /// filter's table entry.
        /// </summary>
        public ListItemFilter centerOpenFileItem(OpenFileFilter fileFilter)
        {
            ListItemFilter fileItem = new ListItemFilter();
            switch (fileFilter)
            {
                case OpenFileFilter.SAT:
                    if (!fm.setEdition.GetVersionsInfo("fm_file_openSAR", fm.dfm.SystemEdition))
                    {
                        fileItem = null;
                        return null;
                    }
                    
                    fileItem.filter = this.fm.languageFun.resourceCode.GetString("SAT");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.CCD_JPG_BMP:
                    if (!fm.setEdition.GetVersionsInfo("fm_file_openJPGBMP", fm.dfm.SystemEdition))
                    {
                        fileItem = null;
                        return null;
                    }
                    fileItem.filter =  this.fm.languageFun.resourceCode.GetString("CCD_JPG_BMP");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.IR_BMP_JPG:
                    fileItem.filter =  this.fm.languageFun.resourceCode.GetString("IR_BMP_JPG");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.IRT_IRW_IRTX_IRWX:
                    if (!fm.setEdition.GetVersionsInfo("fm_file_openIRTIRW", fm.dfm.SystemEdition))
                    {
                        fileItem = null;
                        return null;
                    }
                    fileItem.filter =  this.fm.languageFun.resourceCode.GetString("IRT_IRW1");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.SAR_SAZ:
                    if (!fm.setEdition.GetVersionsInfo("fm_file_openSAR", fm.dfm.SystemEdition))
                    {
                        fileItem = null;
                        return null;
                    }
                    fileItem.filter =  this.fm.languageFun.resourceCode.GetString("SAR");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.SAT_SAR_JPG_BMP:
                    if (!fm.setEdition.GetVersionsInfo("fm_file_openSATCCDJPGBMP", fm.dfm.SystemEdition))
                    {
                        fileItem = null;
                        return null;
                    }
                    fileItem.filter =  this.fm.languageFun.resourceCode.GetString("SAT_SAR_JPG_BMP");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.MELVIRIX:
                    fileItem.filter =  this.fm.languageFun.resourceCode.GetString("MELVIRIX");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;

                case OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX:
                   
                    // Unlike the other cases, this description comes from the form resources under
                    // L0329, not from the code resources.
                    fileItem.filter =  this.fm.languageFun.resourceForm.GetString("L0329");
                    fileItem.fileOpenMode = FileOpenMode.IR;
                    fileItem.fileFilter = fileFilter;
                    break;
            }
            
            // A filter with no case above gets no description or mode here, so only the table text
            // is appended to the new item's fields.
            fileItem.filter += getFileFilter(fileFilter);
 
            return fileItem;
        }

        /// <summary>
        /// Looks the filter up by its integer value in fm.dfm.hashtable_fileFilter and returns an
        /// empty string when there is no entry, so callers can always append the result.
        /// </summary>
        public string getFileFilter(OpenFileFilter fileFilter)
        {
            if (!fm.dfm.hashtable_fileFilter.ContainsKey((int)fileFilter))
            {
                return "";
            }
            return fm.dfm.hashtable_fileFilter[(int)fileFilter].ToString();
        }
    }
}
