// Stand-in for the Office interop assemblies: the enumerations 006_MileRex names (Word, Office core, Graph).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Each enumeration here lists only a handful of the members that its Word interop counterpart
    /// defines, so code naming any other member will not compile against this stub.
    /// </summary>
    public enum WdBorderType { wdBorderBottom = -3 }
    public enum WdBreakType { wdPageBreak = 7 }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop = 0, wdCellAlignVerticalCenter = 1 }
    public enum WdColor { wdColorAutomatic = -16777216, wdColorRed = 255, wdColorDarkBlue = 8388608 }
    public enum WdColorIndex { wdDarkRed = 13 }
    public enum WdFieldType { wdFieldEmpty = -1 }
    public enum WdGoToDirection { wdGoToFirst = 1 }
    public enum WdGoToItem { wdGoToBookmark = -1, wdGoToTable = 2 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1 }
    public enum WdInformation { wdHorizontalPositionRelativeToPage = 5, wdVerticalPositionRelativeToPage = 6 }
    public enum WdLayoutMode { wdLayoutModeDefault = 0, wdLayoutModeLineGrid = 2 }
    public enum WdLineSpacing { wdLineSpaceAtLeast = 3 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1, wdLineStyleDouble = 7 }
    public enum WdMovementType { wdMove = 0, wdExtend = 1 }
    public enum WdOrientation { wdOrientPortrait = 0, wdOrientLandscape = 1 }
    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2,
        wdAlignParagraphDistribute = 4, wdAlignParagraphThaiJustify = 9,
    }
    public enum WdReplace { wdReplaceAll = 2 }
    public enum WdRowHeightRule { wdRowHeightExactly = 2 }
    public enum WdSaveFormat
    {
        wdFormatDocument = 0, wdFormatTemplate = 1, wdFormatText = 2, wdFormatTextLineBreaks = 3, wdFormatDOSText = 4,
        wdFormatDOSTextLineBreaks = 5, wdFormatRTF = 6, wdFormatUnicodeText = 7, wdFormatHTML = 8, wdFormatWebArchive = 9,
        wdFormatFilteredHTML = 10, wdFormatXML = 11,
    }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdSaveChanges = -1 }
    public enum WdSeekView
    {
        wdSeekMainDocument = 0, wdSeekPrimaryHeader = 1, wdSeekCurrentPageHeader = 9, wdSeekCurrentPageFooter = 10,
    }
    public enum WdSpecialPane { wdPaneNone = 0 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1, wdUnderlineThick = 6 }
    public enum WdUnits { wdLine = 5, wdStory = 6, wdColumn = 9, wdRow = 10, wdCell = 12, wdTable = 15, wdPage = 1 }
    public enum WdViewType { wdNormalView = 1, wdOutlineView = 2, wdPrintView = 3, wdPageView = 3 }
    public enum WdWrapType { wdWrapSquare = 0, wdWrapInline = 7 }
    public enum WdStatistic
    {
        wdStatisticWords = 0, wdStatisticLines = 1, wdStatisticPages = 2, wdStatisticCharacters = 3,
        wdStatisticParagraphs = 4, wdStatisticCharactersWithSpaces = 5,
    }
    public enum WdAnimation { wdAnimationNone = 0 }
    public enum WdAutoFitBehavior { wdAutoFitWindow = 2 }
    public enum WdEmphasisMark { wdEmphasisMarkNone = 0 }
    public enum WdGutterStyle { wdGutterPosLeft = 0 }
    public enum WdPaperTray { wdPrinterDefaultBin = 0 }
    public enum WdSectionStart { wdSectionContinuous = 0, wdSectionNewPage = 2 }
    public enum WdVerticalAlignment { wdAlignVerticalTop = 0 }
}

namespace Microsoft.Office.Core
{
    /// <summary>
    /// These Office core enumerations likewise hold only a few of the members that the Office
    /// library defines.
    /// </summary>
    public enum MsoArrowheadStyle { msoArrowheadOpen = 3 }
    public enum MsoTextOrientation { msoTextOrientationHorizontal = 1 }
    public enum MsoTriState { msoFalse = 0, msoTrue = -1 }
    public enum MsoZOrderCmd { msoSendBehindText = 5 }
}
