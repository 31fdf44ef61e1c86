/*
 * Saves the open thermal-analysis windows into a single XML document, together with their charts,
 * CCD image windows and trend views, and restores them from it; the root element Graphs carries
 * Nogika="Nogika001" and ISIRT="IRW". A save runs in three steps. open recreates the file with an
 * empty root. saveIRWInfor then appends one SatFile element for each analysis window that is not
 * in a report preview and has playMode 2, followed by CCD, Trend and WTrend sections, and save
 * writes the document to disk. A load runs openXmlFile, which checks the root and the sibling
 * "_IRW" folder and then reopens the listed files through XML_GetFileName; XML_GetChartInfo and
 * XML_GetCCDInfo copy the stored settings into reopened windows. The fields xmlDoc, irwRelaFolder,
 * IRformSn, CCDformSn, fuseOpenFlag and openIrSn carry state from one call to the next, so the
 * calls must run in this order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.Business
{
	/// <summary>
	/// Every value is written as text using the current UI culture, with ';' between the parts of a
	/// point, a colour or an array, and is parsed back with the same separators. A file therefore
	/// reads back as it was written when saving and loading happen under the same culture.
	/// </summary>
	public class IRWOperation
	{
		/// <summary>
		/// Main form used to reach localized messages (ds), the data form with its window lists
		/// (dfm), the helper functions (proFunction) and the lists of CCD and report windows.
		/// </summary>
		private FormMain fm;
		/// <summary>
		/// The document shared by the load path and the save path. openXmlFile or open sets it, and
		/// the save methods append to it in memory until save writes it out; XML_GetCCDInfo instead
		/// reads its own fresh copy from disk.
		/// </summary>
		private XmlDocument xmlDoc;
		/// <summary>
		/// Helper for the generic XML tasks, such as copying files, reading attributes and writing
		/// trend sections. openXmlFile replaces it with a new instance on every load.
		/// </summary>
		public XMLOperation xmlOpera;
		/// <summary>
		/// Maps a CCD file path under irwRelaFolder to the formSn stored for that CCD entry.
		/// XML_GetFileName fills it and XML_GetCCDInfo looks the path up to find the matching CCD
		/// element.
		/// </summary>
		private Hashtable CCDformSn;
		/// <summary>
		/// Maps the formSn of each SatFile entry already applied to its resolved file path, so an
		/// entry is never applied twice. It exists only between its allocation and the clearing in
		/// openXmlFile's valid branch, and XML_GetChartInfo needs it to be non-null.
		/// </summary>
		private Hashtable IRformSn;
		/// <summary>
		/// Folder that holds the files belonging to the opened document: the document's own
		/// directory plus its file name without extension followed by "_IRW". Stored paths are
		/// rebuilt as this folder plus the bare file name.
		/// </summary>
		private string irwRelaFolder;
		/// <summary>
		/// Path of the document currently being read or written; save writes to it and
		/// XML_GetCCDInfo reloads from it.
		/// </summary>
		private string openPathOfXML;
		/// <summary>
		/// Captured once in the constructor. Other methods read
		/// Thread.CurrentThread.CurrentUICulture at each call, which gives the same culture as long
		/// as the thread culture does not change in between.
		/// </summary>
		private IFormatProvider CurrentUICulture;
		/// <summary>
		/// Analysis window that XML_GetChartInfo is filling; creatPalleteRangeIRTest reads its
		/// image size and adds to its chart byte dictionary.
		/// </summary>
		private FormAnalysis fAnalysis;
		/// <summary>
		/// True while an IR file is being reopened as the overlay of a CCD window. XML_GetCCDInfo
		/// sets it and XML_GetChartInfo clears it once it applies a matching entry; while it is
		/// true, only overlay entries whose formSn equals openIrSn are considered.
		/// </summary>
		private bool fuseOpenFlag;
		/// <summary>
		/// formSn of the overlaid IR window that XML_GetCCDInfo expects XML_GetChartInfo to pick
		/// out.
		/// </summary>
		private string openIrSn;

		/// <summary>
		/// The UI culture is captured here, so it is the culture of the thread that builds this
		/// object.
		/// </summary>
		public IRWOperation( FormMain fm )
		{
			this.fm = fm;
			CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
			xmlOpera = new XMLOperation( fm );
		}

		/// <summary>
		/// Shows a single-selection open dialog limited to *.irw and returns the chosen path, or
		/// null when the user does not confirm with OK. The file is not opened or checked here.
		/// </summary>
		public string getXmlFile()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "*.irw|*.irw";
			openFileDialog.AddExtension = true;
			openFileDialog.DefaultExt = ".irw";
			openFileDialog.Multiselect = false;
			if ( DialogResult.OK == openFileDialog.ShowDialog() )
				return openFileDialog.FileName;
			return null;
		}

		/// <summary>
		/// Loads a document for restoring. The related-files folder is checked first, then the
		/// document is validated, and only a valid document reopens its files; both outcomes end by
		/// writing the in-memory document back to the same path.
		/// </summary>
		public void openXmlFile( FormMain fm, string fileXML )
		{
			this.openPathOfXML = fileXML;
			// For example, "reports\a.irw" gives the folder "reports\a_IRW". When that folder is
			// missing the user is warned, and the method returns once the warning is acknowledged
			// with OK.
			if (!irwFilesFolderCheck( this.openPathOfXML ))
			{
				string message = "IRW " + fm.ds.MessageLanguage("fileDorp", fm.dfm.systemLanguage);
				if (DialogResult.OK == MessageBox.Show(message, fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Hand))
					return;
			}
			// A new helper and an empty document are created for each load; a null XmlResolver
			// stops the parser from fetching external DTDs or entities.
			xmlOpera = new XMLOperation( fm );
			xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			// fileCheck returns 0 only for a loaded document whose Graphs root carries both
			// expected attributes. Every other code, -1 or -2, takes the default branch.
			switch ( fileCheck() )
			{
				case 0:
					// Both maps start empty for this load. XML_GetFileName fills CCDformSn, and
					// XML_GetChartInfo fills IRformSn while the listed files are reopened.
					CCDformSn = new Hashtable();
					IRformSn = new Hashtable();
					// The shared template helper is created here when absent and released again
					// after the files are reopened.
					if (fm.templetFun == null)
						fm.templetFun = new TempletFunction( fm );
					XML_GetFileName( fm );
					fm.templetFun = null;
					// The CCD serial map held by the shared data object is dropped once the load
					// is finished.
					fm.ds.CCDformSn = null;
					// Writes the loaded document straight back to the same path. This happens on
					// the valid branch, and on the invalid branch when the document has a root.
					save();
					// Clearing and then nulling IRformSn ends the window in which XML_GetChartInfo
					// can record applied entries; a call to it after this point finds no map.
					IRformSn.Clear();
					IRformSn = null;
					break;
				default:
					// Invalid documents only produce a warning, and no file is reopened.
					MessageBox.Show( fm.ds.MessageLanguage("invalidfile", fm.dfm.systemLanguage), fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					// DocumentElement is null when the load failed or the file was missing, so
					// nothing is saved in that case.
					if ( xmlDoc.DocumentElement != null )
						save();
					return;
			}
		}

		/// <summary>
		/// Returns -1 when the file is missing, cannot be parsed or has no Graphs root, -2 when the
		/// root exists but an attribute differs, and 0 otherwise. For example, a root with
		/// ISIRT="IRX" returns -2.
		/// </summary>
		private int fileCheck()
		{
			if ( !File.Exists( this.openPathOfXML ) ) return -1;
			try
			{
				// A parse failure lands in the catch below, which reports the exception and
				// returns -1.
				xmlDoc.Load( this.openPathOfXML );
				XmlNode root = xmlDoc.SelectSingleNode( "Graphs" );
				if ( root == null )
					return -1;
				// GetAttribute returns "" for a missing attribute, so a root without either
				// attribute fails this exact, case-sensitive comparison.
				if (((XmlElement)root).GetAttribute("Nogika") == "Nogika001" && ((XmlElement)root).GetAttribute("ISIRT") == "IRW")
					return 0;
				return -2;
			}
			catch ( Exception ec )
			{
				fm.proFunction.showErrControl( ec );
				return -1;
			}
		}

		/// <summary>
		/// Sets irwRelaFolder as a side effect even when the folder does not exist, so later path
		/// building uses this value whatever the result.
		/// </summary>
		private bool irwFilesFolderCheck( string file )
		{
			string filePath = Path.GetDirectoryName( file );
			string fileName = Path.GetFileNameWithoutExtension( file ) + "_IRW";
			irwRelaFolder = filePath + "\\" + fileName;
			return Directory.Exists( irwRelaFolder );
		}

		/// <summary>
		/// Precondition: xmlDoc holds a document with a Graphs root, normally the fresh one from
		/// open. Only the in-memory document is changed, save writes it to disk, and the method
		/// always returns 0.
		/// </summary>
		public short saveIRWInfor()
		{
			// Windows that appear in a report preview are left out, as are windows whose playMode
			// is anything other than 2.
			foreach ( FormAnalysis fAnalysis in fm.dfm.formsList )
				if (AddFlag(fAnalysis))
					if (fAnalysis.dcl.playMode == 2)
						XML_SaveChartInfo(fAnalysis, fAnalysis.dg);
			// The CCD, Trend and WTrend sections follow all SatFile elements in the root.
			saveOtherInfor();
			return 0;
		}

		/// <summary>
		/// Returns false as soon as any open report preview lists this window, and true when there
		/// are no report previews or none lists it.
		/// </summary>
		public bool AddFlag(FormAnalysis fAnalysis)
		{
			if (fm.listFormReport != null)
				foreach (FormReportPreview frp in fm.listFormReport)
					if (frp.reportPanel != null && frp.reportPanel.list_FormAnalysisList.Contains(fAnalysis))
						return false;
			return true;
		}

		/// <summary>
		/// Appends one SatFile element for the window to the Graphs root: its attributes describe
		/// the file and image, one Graph child is written per chart in dg, and one Channel child
		/// holds the channel settings. XML_GetChartInfo reads this layout back.
		/// </summary>
		private void XML_SaveChartInfo( FormAnalysis fAnalysis, DataGraph dg )
		{
			string relativeGuid = String.Empty;
			string db_point;
			XmlDocument xmlDoc = new XmlDocument();
			// From here on, all nodes are created in and appended to the shared document.
			xmlDoc = this.xmlDoc;
			try
			{
				XmlNode FormInfo = xmlDoc.SelectSingleNode( "Graphs" );

				XmlElement SatFileElement = xmlDoc.CreateElement("SatFile");
				XmlNode GraphAttrFileName = xmlDoc.CreateNode(XmlNodeType.Attribute, "FileName", null);
				// The attribute stores the value returned by the copy helper; on load only its
				// file-name part is used, joined to irwRelaFolder.
				GraphAttrFileName.Value = this.xmlOpera.copyFileToRelatingDic(fAnalysis.dcl.fileFullName);
				SatFileElement.Attributes.SetNamedItem(GraphAttrFileName);
				XmlNode AttributeIsOverLay = xmlDoc.CreateNode(XmlNodeType.Attribute, "overLayFlag", null);
				AttributeIsOverLay.Value = fAnalysis.dcl.overLayFlag.ToString();
				SatFileElement.Attributes.SetNamedItem( AttributeIsOverLay );
				XmlNode AttributeFileSn = xmlDoc.CreateNode(XmlNodeType.Attribute, "fileSn", null);
				// A new GUID is written on every save, so the value differs between two saves of
				// the same window; this class never reads it back.
				AttributeFileSn.Value = Guid.NewGuid().ToString();
				SatFileElement.Attributes.SetNamedItem( AttributeFileSn );
				XmlNode AttributeFormSn = xmlDoc.CreateNode(XmlNodeType.Attribute, "formSn", null);
				// formSn is the key that XML_GetChartInfo uses to make sure an entry is applied
				// only once.
				AttributeFormSn.Value = fAnalysis.formSn;
				SatFileElement.Attributes.SetNamedItem(AttributeFormSn);
				XmlNode AttributeImageWidth = xmlDoc.CreateNode(XmlNodeType.Attribute, "ImageWidth", null);
				// Image and screen sizes are written as integers in the UI culture.
				// XML_GetChartInfo accepts the image size only when both values are positive and
				// their product fits an int.
				AttributeImageWidth.Value = fAnalysis.dcl.imageWidth.ToString( CurrentUICulture );
				SatFileElement.Attributes.SetNamedItem(AttributeImageWidth);
				XmlNode AttributeImageHeight = xmlDoc.CreateNode(XmlNodeType.Attribute, "ImageHeight", null);
				AttributeImageHeight.Value =fAnalysis.dcl.imageHeight.ToString( CurrentUICulture );
				SatFileElement.Attributes.SetNamedItem( AttributeImageHeight );
				XmlNode AttributeScreenWidth = xmlDoc.CreateNode(XmlNodeType.Attribute, "screenWidth", null);
				AttributeScreenWidth.Value = fAnalysis.dcl.screenWidth.ToString( CurrentUICulture );
				SatFileElement.Attributes.SetNamedItem(AttributeScreenWidth );
				XmlNode AttributeScreenheight = xmlDoc.CreateNode(XmlNodeType.Attribute, "screenheight", null);
				AttributeScreenheight.Value = fAnalysis.dcl.screenheight.ToString( CurrentUICulture );
				SatFileElement.Attributes.SetNamedItem( AttributeScreenheight );

				// Iterates the charts of the window's own dg, while the point text and the Graph
				// content come from the dg argument; saveIRWInfor passes the same object for both.
				foreach ( string chartSn in fAnalysis.dg.chartInfoDic.Keys )
				{
					// Point text has the form "X,Y;" repeated, for example "10,20;30,40;" for two
					// points.
					db_point = XML_GetDb_Point( dg, chartSn );
					//Graph
					XmlElement Graph = xmlDoc.CreateElement( "Graph" );
					XmlNode GraphAttr = xmlDoc.CreateNode( XmlNodeType.Attribute, "SN", null );
					addChildRoot( dg, relativeGuid, Graph, GraphAttr, xmlDoc, chartSn, db_point );
					SatFileElement.AppendChild( Graph );
					// XmlNode.AppendChild moves a node that is already a child, so repeating this
					// call in each pass keeps a single SatFile element, placed last under the
					// root.
					FormInfo.AppendChild(SatFileElement);
				}
				//SatFile\Channel
				{
					// getChannelInfor matches the children by element name, so their order here
					// matters only for readability of the file.
					XmlElement Channel = xmlDoc.CreateElement( "Channel" );
					{
						XmlElement channelLastPoint = xmlDoc.CreateElement("channelLastPoint");
						// Written as "X;Y" so that stringToPoint can split it on ';'.
						channelLastPoint.InnerText = (fAnalysis.Location.X.ToString(Thread.CurrentThread.CurrentUICulture) + ";" + fAnalysis.Location.Y.ToString(Thread.CurrentThread.CurrentUICulture));
						Channel.AppendChild(channelLastPoint);
						addChannelInfor(fAnalysis.dcl, xmlDoc, Channel);
						XmlElement EleformSn = xmlDoc.CreateElement("formSn");
						EleformSn.InnerText = (fAnalysis.formSn.ToString(Thread.CurrentThread.CurrentUICulture));
						Channel.AppendChild(EleformSn);
						// Each helper writes one group of channel settings, and most groups are
						// written only when their controlling flag is set. On load, a missing
						// element leaves the current channel value unchanged.
						addChIsotherm(fAnalysis.dcl, xmlDoc, Channel);
						addChPallete(fAnalysis.dcl, xmlDoc, Channel);
						addChTrend(fAnalysis.dcl, xmlDoc, Channel);
						addChTemLabel(fAnalysis.dcl, xmlDoc, Channel);
						addAreaAdjust(fAnalysis.dcl, xmlDoc, Channel);
						addImageAdjust(fAnalysis.dcl, xmlDoc, Channel);
						SatFileElement.AppendChild(Channel);
						// Appending again moves the same SatFile node to the end of the root
						// rather than duplicating it.
						FormInfo.AppendChild(SatFileElement);
					}
				}
			}
			catch ( Exception ec )
			{
				// The exception is only displayed. Elements appended before the failure stay in
				// the document and are saved with it.
				MessageBox.Show( ec.ToString() );
			}
		}


		/// <summary>
		/// Appends a new CCD, Trend and WTrend element on each call, so every save relies on open
		/// having started from an empty root.
		/// </summary>
		private short saveOtherInfor()
		{
			XmlDocument xmlDoc = this.xmlDoc;
			XmlNode xmlroot = xmlDoc.SelectSingleNode("/Graphs");
			//添加CCD信息
			XmlElement ccd = xmlDoc.CreateElement("CCD");
			// The CCD element is appended before addCCDFile runs, because addCCDFile finds its
			// children by a path that starts at the root.
			xmlroot.AppendChild(ccd);
			addCCDFile(fm, xmlDoc, ccd);
			//添加温度趋势图(自建格式)
			XmlElement tendNode = xmlDoc.CreateElement("Trend");
			xmlroot.AppendChild(tendNode);
			// The trend windows are serialized by the helper, so their format is defined there.
			xmlOpera.addTrendFile(fm.dfm.formTrendList, xmlDoc, tendNode);
			//添加温度趋势图(WORD图片格式)
			XmlElement wTrendNode = xmlDoc.CreateElement("WTrend");
			xmlroot.AppendChild(wTrendNode);
			xmlOpera.addWTrendFile(fm.dfm.formWTrendList, xmlDoc, wTrendNode);
			return 0;
		}

		/// <summary>
		/// Prepares a save target. Any existing file at the path is deleted and recreated with only
		/// the Graphs root and its two attributes, then loaded into xmlDoc, so earlier content is
		/// discarded.
		/// </summary>
		public void open( string file )
		{
			openPathOfXML = file;
			// The existing document object is reused when present; Load below replaces its whole
			// content.
			if ( xmlDoc == null )
				xmlDoc = new XmlDocument();
			if ( !File.Exists( openPathOfXML ) )
			{
				createFile();
			}
			else
			{
				File.Delete( openPathOfXML );
				createFile();
			}
			xmlDoc.Load( openPathOfXML );
		}

		/// <summary>
		/// Writes a new file whose root is Graphs with Nogika="Nogika001" and ISIRT="IRW", the pair
		/// that fileCheck later requires.
		/// </summary>
		private void createFile()
		{
			Hashtable tb = new Hashtable();
			tb.Add( "Nogika", "Nogika001" );
			tb.Add( "ISIRT", "IRW" );
			xmlOpera.createXML( openPathOfXML, "Graphs", tb, "" );
		}

		/// <summary>
		/// Writes the whole in-memory document to openPathOfXML and overwrites what is there.
		/// </summary>
		public void save()
		{
			xmlDoc.Save( openPathOfXML );
		}

		/// <summary>
		/// Frame index of the record the channel plays: the channel goes to that frame, whose
		/// temperatures and time are read. A frame that can't be reached leaves signal null and atime
		/// empty; with showMessage the user is told so.
		/// </summary>
		public IRDataFrame GetFrameData( int index, DataChannel dcl, DataFormMain dfm, MileRex.Language.LanguageFunction languageFun, bool showMessage )
		{
			// Returned as is on failure, with signal left null and atime left at its default.
			IRDataFrame frame = new IRDataFrame();
			long frameTime = 0;
			// Both calls must succeed. When the seek fails, the second call does not run, because
			// || stops at the first true operand.
			if ( !FrameWork.FrameWork.MediaChannelGoTo( dcl.channel_Id, index )
				|| FrameWork.FrameWork.GetFileFrameTime( dcl.fileFullName, index, ref frameTime ) == -1 )
			{
				if ( showMessage )
					MessageBox.Show( fm.ds.MessageLanguage( "fileDorp", dfm.systemLanguage ), fm.ds.MessageLanguage( "warning", dfm.systemLanguage ) );
				return frame;
			}
			// The first call passes no buffer and gives the value count; a count of zero or less
			// leaves signal null. The second call fills the array sized by the first.
			int count = FrameWork.FrameWork.GetTempData( dcl.channel_Id, 0, null );
			if ( count > 0 )
			{
				frame.signal = new float[ count ];
				FrameWork.FrameWork.GetTempData( dcl.channel_Id, 0, frame.signal );
			}
			// The frame time obtained above is converted to its display string.
			frame.atime = AnalysisFunction.GetFileTimeStr( frameTime );
			return frame;
		}

		/*
		 * 加载FormAnalysis对应热像图像数据、统计信息、曲线图形（图形参数格式化数据库）
		 */
		public void XML_GetChartInfo( DataGraph dg, string file_id, FormAnalysis fAnalysis )
		{
			// Looks for the one SatFile entry whose rebuilt file path equals file_id and has not
			// yet been applied, then loads its sizes and its Graph, Channel and IRFuse children
			// into the window and into dg. The remembered window is used later by
			// creatPalleteRangeIRTest.
			this.fAnalysis = fAnalysis;
			// Every child of the root is visited, including CCD, Trend and WTrend. Their missing
			// FileName and formSn attributes read as "", so they differ from a real path and are
			// skipped by the comparison with file_id.
			XmlNodeList root = xmlDoc.SelectSingleNode( "Graphs" ).ChildNodes;
			string fullName = "";
			int[] versionNewStatus;
			foreach ( XmlNode nodeChannel in root )
			{
				XmlElement SatFileNode = ( XmlElement ) nodeChannel;
				versionNewStatus = new int[2];
				// Only the stored file name is kept and joined to irwRelaFolder, so for example
				// "x\\a.sat" becomes "<folder>\\a.sat".
				string iRName = irwRelaFolder + "\\" + Path.GetFileName( SatFileNode.GetAttribute( "FileName" ) );
				fullName = fm.proFunction.checkFileExist( iRName, versionNewStatus );
				string IRsn = SatFileNode.GetAttribute( "formSn" );
				// An entry whose formSn is already in IRformSn was applied earlier in this load
				// and is skipped.
				if ( !IRformSn.ContainsKey( IRsn ) )
				{
					// With fuseOpenFlag false, only entries whose overLayFlag is not "true" pass.
					// With fuseOpenFlag true, entries marked "false" are skipped, and entries
					// marked "true" pass only when their formSn equals openIrSn. A missing
					// attribute reads as "" and passes either way.
					string overLay = SatFileNode.GetAttribute( "overLayFlag" ).ToLower();
					if ( fuseOpenFlag && "false" == overLay )
						continue;
					if ( !fuseOpenFlag && "true" == overLay )
						continue;
					if ( fuseOpenFlag && "true" == overLay && openIrSn != IRsn )
						continue;
					// file_id must equal the path returned by checkFileExist, compared as an
					// exact, case-sensitive string.
					if ( fullName == file_id )
					{
						// The entry is recorded before its children are read, so a second entry
						// with the same formSn is skipped. Clearing fuseOpenFlag sends the next
						// reopened file back to normal, non-overlay matching.
						IRformSn.Add( IRsn, fullName );
						fuseOpenFlag = false;
						/*
						 * 获得channel属性
						 */
						int imageWidth, imageHeight;
						// The size is taken only when both values are positive integers and their
						// product fits an int, because the product later sizes a byte array. For
						// example, 320 by 240 gives 76800 and is accepted, while 50000 by 50000
						// gives 2.5e9, is rejected, and leaves the current sizes unchanged.
						if ( int.TryParse( SatFileNode.GetAttribute( "ImageWidth" ), out imageWidth )
							&& int.TryParse( SatFileNode.GetAttribute( "ImageHeight" ), out imageHeight )
							&& imageWidth > 0 && imageHeight > 0
							&& ( long ) imageWidth * imageHeight <= int.MaxValue )
						{
							fAnalysis.dcl.imageWidth = imageWidth;
							fAnalysis.dcl.imageHeight = imageHeight;
						}
						// An empty attribute keeps the current screen size; any other text must
						// parse as an integer.
						if ("" != SatFileNode.GetAttribute("screenWidth"))
							fAnalysis.dcl.screenWidth = Convert.ToInt32(SatFileNode.GetAttribute("screenWidth"));
						if ("" != SatFileNode.GetAttribute("screenheight"))
							fAnalysis.dcl.screenheight = Convert.ToInt32(SatFileNode.GetAttribute("screenheight"));
						// Children are dispatched by name, and names other than Graph, Channel and
						// IRFuse are ignored.
						XmlNodeList nodeElemChs = SatFileNode.ChildNodes;
						foreach ( XmlNode theNewNodeE in nodeElemChs )
						{
							XmlElement nodeChild = ( XmlElement ) theNewNodeE;
							switch ( nodeChild.Name )
							{
								case "Graph":
									getGraphInfor( nodeChild, dg );
									break;
								case "Channel":
									getChannelInfor( nodeChild, fAnalysis.dcl, fAnalysis );
									break;
								case "IRFuse":
									getIRFuseInfor( xmlDoc, nodeChild, fAnalysis );
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reopens the files named in the document. The helper reopens the SatFile entries first;
		/// then each CCD entry is reopened as an image, and the Trend and WTrend sections are
		/// passed to their openers. Returns a one-element array holding the path of the last CCD
		/// file opened, or null in that element when there was none.
		/// </summary>
		private string[] XML_GetFileName( FormMain fm )
		{
			string[] IRFiles = new string[ 1 ];
			XmlNode root = xmlDoc.SelectSingleNode( "Graphs" );
			XmlElement rootElement = ( XmlElement ) root;
			// The files listed in the SatFile entries are reopened through the helper, using
			// irwRelaFolder as the base.
			this.xmlOpera.openSatFile( fm, rootElement, irwRelaFolder);
			Hashtable hash;
			foreach ( XmlNode node1 in rootElement.ChildNodes )
				switch ( node1.Name )
				{
					case "CCD":
					{
						//CCD文件
						XmlElement CCD = ( XmlElement ) node1;
						foreach ( XmlNode nodeChannel in CCD.ChildNodes )
						{
							string fullName = "";
							// The helper returns the requested attribute in a Hashtable. The loop
							// below keeps the last value it sees, which is the only one when a
							// single attribute was asked for.
							hash = this.xmlOpera.getAttributes( ( XmlElement ) nodeChannel, "fileFullName" );
							if ( hash != null )
							{
								foreach ( DictionaryEntry fileName in hash )
								{
									fullName = fileName.Value.ToString();
								}
								// As with SatFile entries, only the file name is kept and joined
								// to irwRelaFolder.
								fullName = irwRelaFolder + "\\" + Path.GetFileName( fullName );
								// The map is cleared for each CCD entry, so while the file is
								// being opened it holds only this entry's path-to-formSn pair,
								// which is the pair XML_GetCCDInfo looks up.
								CCDformSn.Clear();
								hash = this.xmlOpera.getAttributes( ( XmlElement ) nodeChannel, "formSn" );
								if ( hash != null )
								{
									foreach ( DictionaryEntry formsn in hash )
										CCDformSn.Add( fullName, formsn.Value );
									IRFiles[ 0 ] = fullName;
									string imageType = ((XmlElement)nodeChannel).GetAttribute("imageType");
									// The stored imageType is parsed as a 16-bit integer and
									// passed to the opener together with the rebuilt path.
									fm.dfm.ccdImageType = Convert.ToInt16(imageType);
									fm.proFunction.openCCDJPGBMPFile(IRFiles[0], fm.dfm.ccdImageType);
								}
							}
						}
						break;
					}
					case "Trend":
						this.xmlOpera.openTrendFile( fm, ( XmlElement ) node1, null );
						break;
					case "WTrend":
						this.xmlOpera.openWTrendFile( fm, ( XmlElement ) node1, null );
						break;
				}
			return IRFiles;
		}

		/// <summary>
		/// Applies the settings saved for one CCD window. It reloads the document from disk, finds
		/// the CCD entry whose formSn matches the one mapped to file_id, restores position and
		/// size, and, when an IR overlay was saved, reopens that IR file and links it to the
		/// window.
		/// </summary>
		public void XML_GetCCDInfo( string file_id, FormCCDPLAY fCCD )
		{
			// A separate document is loaded from openPathOfXML, so this sees the file as last
			// saved, not any unsaved changes in xmlDoc; a missing file makes the method return
			// without doing anything.
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			if ( !File.Exists( openPathOfXML ) )
				return;
			xmlDoc.Load( openPathOfXML );
			Hashtable hash;
			XmlNodeList root = xmlDoc.SelectSingleNode( "Graphs/CCD" ).ChildNodes;
			foreach ( XmlNode nodeChannel in root )
			{
				XmlElement SatFileNode = ( XmlElement ) nodeChannel;
				// CCDformSn must contain file_id; XML_GetFileName adds it just before the CCD file
				// is opened.
				if ( SatFileNode.GetAttribute( "formSn" ) == CCDformSn[ file_id ].ToString() )
				{
					hash = xmlOpera.getAttributes( SatFileNode, null );
					if ( hash != null )
					{
						// An empty location leaves the window's last point unchanged.
						if ( "" != hash[ "location" ].ToString() )
						{
							fCCD.dcl.channelLastPoint = this.stringToPoint( hash[ "location" ].ToString() );
						}
						fCCD.formSn = hash[ "formSn" ].ToString();
						// The height and width stored by addCCDFile are restored without
						// adjustment.
						fCCD.dcl.lastHeight = Convert.ToInt32( hash[ "fCCDPlayHeight" ] );
						fCCD.dcl.lastWidth = Convert.ToInt32( hash[ "fCCDPlayWidth" ] );
						// addCCDFile writes exactly "True" or "False", and only "True" reopens the
						// overlaid IR file.
						if ( "True" == hash[ "fAalysisExist" ].ToString() )
						{
							fCCD.loaction_TrackBar = Convert.ToInt32( hash[ "loaction_TrackBar" ] );
							string fName = hash[ "IRFileFullName" ].ToString();
							fName = irwRelaFolder + "\\" + Path.GetFileName( fName );
							// These two fields are set before openSatFiles so that
							// XML_GetChartInfo accepts only the overlay entry whose formSn is
							// openIrSn.
							fuseOpenFlag = true;
							openIrSn = hash[ "IrFormSn" ].ToString();
							string[] IRFuseFiles = new string[ 1 ]; IRFuseFiles[0] = fName;
							FormAnalysis fAnalysis = fm.proFunction.openSatFiles( IRFuseFiles, 0 );
							// The overlay settings are applied only when openSatFiles returned a
							// window; the overlay type is parsed with that window's culture.
							if ( fAnalysis != null )
							{
								fAnalysis.dcl.overLayType = Convert.ToInt32( hash[ "overLayType" ], fAnalysis.fm.cultureInfo );
								fAnalysis.dcl.overLayFlag = Convert.ToBoolean( hash[ "overLayFlag" ] );
								fAnalysis.dcl.factor = Convert.ToInt32( hash[ "factor" ] );
								fCCD.fm.templetFun.IRtoCCD( fCCD, fAnalysis );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the attributes of an IRFuse element into a name-to-value table and, when there is
		/// at least one, reopens the named CCD file and restores the overlay settings and the CCD
		/// window's geometry. The keys read here are the ones addIRFuse writes.
		/// </summary>
		private void getIRFuseInfor(XmlDocument xmlDoc, XmlElement eleNode, FormAnalysis fAnalysis)
		{
			Hashtable nodeHash = new Hashtable();
			for ( int i = 0; i < eleNode.Attributes.Count; i++ )
			{
				// Attributes are keyed by local name, and a duplicate name would make
				// Hashtable.Add throw.
				nodeHash.Add( eleNode.Attributes[ i ].LocalName, eleNode.GetAttribute( eleNode.Attributes[ i ].LocalName ) );
			}
			if ( nodeHash.Count > 0 )
			{
				fAnalysis.fCCDPlay = fAnalysis.fm.templetFun.openCCD( nodeHash[ "fCCDPlay" ].ToString() );
				fAnalysis.dcl.overLayType = Convert.ToInt32( nodeHash[ "overLayType" ], fAnalysis.fm.cultureInfo );
				fAnalysis.dcl.overLayFlag = Convert.ToBoolean( nodeHash[ "overLayFlag" ] );
				fAnalysis.fCCDPlay.dcl.channelLastPoint = stringToPoint( nodeHash[ "fCCDPlayLocation" ].ToString() );
				fAnalysis.fCCDPlay.loaction_TrackBar = Convert.ToInt32( nodeHash[ "loaction_TrackBar" ] );
				// The stored height is reduced by 85; a saved 485 is restored as 400. The width is
				// restored unchanged.
				fAnalysis.fCCDPlay.Height = Convert.ToInt32( nodeHash[ "fCCDPlayHeight" ] ) - 85;
				fAnalysis.fCCDPlay.Width = Convert.ToInt32( nodeHash[ "fCCDPlayWidth" ] );
				fAnalysis.dcl.factor = Convert.ToInt32( nodeHash[ "factor" ] );
			}
		}


		/// <summary>
		/// Creates the ChartInfo for one Graph element and fills it from the child elements. It
		/// then rebuilds the point arrays from the stored point text and registers the chart's byte
		/// buffer, and it always returns 0.
		/// </summary>
		private int getGraphInfor( XmlElement parNode, DataGraph dg )
		{
			XmlElement nodeGraph = parNode;
			string chartSn = "";
			// string.ToString with a format provider returns the same string, so chartSn is the SN
			// attribute as stored.
			chartSn = nodeGraph.GetAttribute("SN").ToString( CurrentUICulture );
			// The ChartInfo is created and registered before the children are read, because every
			// case indexes chartInfoDic by chartSn.
			initChartInfo(dg, chartSn);
			dg.chartInfoDic[chartSn].sn = chartSn;
			XmlNodeList nodeElemChs = nodeGraph.ChildNodes;
			// All children share one try block, so the first value that fails to parse stops the
			// remaining fields of this Graph. The message is shown and execution continues to the
			// point rebuild below.
			try
			{
				foreach ( XmlNode theNewNodeE in nodeElemChs )
				{
					XmlElement nodeChild = ( XmlElement ) theNewNodeE;
					switch ( nodeChild.Name )
					{
						case "ID":
							dg.chartInfoDic[ chartSn ].id = nodeChild.InnerText;
							break;
						case "Chart_ID":
							// The stored number is cast to Graphic; creatPalleteRangeIRTest later
							// picks the buffer size from the same number.
							dg.chartInfoDic[ chartSn ].chart_id = (Graphic)Convert.ToInt16( nodeChild.InnerText );
							break;
						case "Chart_Name":
							dg.chartInfoDic[ chartSn ].chart_name = nodeChild.InnerText;
							break;
						case "Chart_No":
							dg.chartInfoDic[ chartSn ].chart_no = Convert.ToInt16( nodeChild.InnerText );
							break;
						case "Point_No":
							dg.chartInfoDic[ chartSn ].point_no = Convert.ToInt16( nodeChild.InnerText );
							break;
						case "Point":
							// The raw "X,Y;" text is kept here and turned into points after the
							// loop.
							dg.chartInfoDic[ chartSn ].point_DB = nodeChild.InnerText;
							break;
						case "Selected_Flag":
							dg.chartInfoDic[ chartSn ].selected_flag = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "Chart_Distance":
							dg.chartInfoDic[ chartSn ].distance = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "Chart_EvnTemp":
							dg.chartInfoDic[ chartSn ].evn_temp = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "Chart_Emissivity":
							dg.chartInfoDic[ chartSn ].emissivity = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "Chart_Humidity":
							dg.chartInfoDic[ chartSn ].humidity = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "Chart_Color_Red":
							dg.chartInfoDic[ chartSn ].red = Convert.ToInt16( nodeChild.InnerText );
							break;
						case "Chart_Color_Green":
							dg.chartInfoDic[ chartSn ].green = Convert.ToInt16( nodeChild.InnerText );
							break;
						case "Chart_Color_Blue":
							dg.chartInfoDic[ chartSn ].blue = Convert.ToInt16( nodeChild.InnerText );
							break;

						case "areaSetIsothrem":
							dg.chartInfoDic[ chartSn ].areaSetIsothrem = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "isotherm_flag":
							dg.chartInfoDic[ chartSn ].isotherm_flag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "max_isotherm":
							dg.chartInfoDic[ chartSn ].max_isotherm = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "min_isotherm":
							dg.chartInfoDic[ chartSn ].min_isotherm = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "transparentFlag1":
							dg.chartInfoDic[ chartSn ].transparentFlag1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "lastIsothermColor":
							// Colours are stored as "R;G;B", for example "255;0;0", and parsed by
							// RGBToColor.
							dg.chartInfoDic[ chartSn ].lastIsothermColor = RGBToColor( nodeChild.InnerText );
							break;
						case "lastIsothermLocation":
							dg.chartInfoDic[ chartSn ].lastIsothermLocation = stringToPoint( nodeChild.InnerText );
							break;
						case "lastIsothermHeight":
							dg.chartInfoDic[ chartSn ].lastIsothermHeight = Convert.ToInt16( nodeChild.InnerText );
							break;

						case "isotherm_flag2":
							dg.chartInfoDic[ chartSn ].isotherm_flag2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "max_isotherm2":
							dg.chartInfoDic[ chartSn].max_isotherm2 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "min_isotherm2":
							dg.chartInfoDic[ chartSn].min_isotherm2 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "transparentFlag2":
							dg.chartInfoDic[ chartSn ].transparentFlag2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "lastIsothermColor2":
							dg.chartInfoDic[ chartSn ].lastIsothermColor2 = RGBToColor( nodeChild.InnerText );
							break;
						case "lastIsothermLocation2":
							dg.chartInfoDic[ chartSn ].lastIsothermLocation2 = stringToPoint( nodeChild.InnerText );
							break;
						case "lastIsothermHeight2":
							dg.chartInfoDic[ chartSn ].lastIsothermHeight2 = Convert.ToInt16( nodeChild.InnerText );
							break;

						case "loacationUp1":
							dg.chartInfoDic[ chartSn ].loacationUp1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "loacationUp2":
							dg.chartInfoDic[ chartSn ].loacationUp2 = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "showIsothremRate1":
							dg.chartInfoDic[ chartSn ].showIsothremRate1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showIsothremRate2":
							dg.chartInfoDic[ chartSn ].showIsothremRate2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "IsothremRate1":
							dg.chartInfoDic[ chartSn ].IsothremRate1 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "IsothremRate2":
							dg.chartInfoDic[ chartSn ].IsothremRate2 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "showIsothrem1":
							dg.chartInfoDic[ chartSn ].showIsothrem1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showIsothrem2":
							dg.chartInfoDic[ chartSn ].showIsothrem2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
							
						case "areaSetPallete":
							dg.chartInfoDic[ chartSn ].areaSetPallete = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "PalleteID":
							dg.chartInfoDic[ chartSn ].PalleteID = Convert.ToString( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "initAreaRevs":
							dg.chartInfoDic[ chartSn ].initAreaRevs = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "delineationType":
							dg.chartInfoDic[ chartSn ].delineationType = Convert.ToInt16( nodeChild.InnerText );
							break;
						case "histogramSetFlag":
							dg.chartInfoDic[ chartSn ].histogramSetFlag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "axisCount":
							dg.chartInfoDic[ chartSn ].axisCount = Convert.ToInt32( nodeChild.InnerText );
							break;
						case "historShow":
							dg.chartInfoDic[ chartSn ].historShow = Convert.ToBoolean( nodeChild.InnerText );
							break;
							
						case "locationHistogram":
							dg.chartInfoDic[ chartSn ].locationHistogram = stringToPoint( nodeChild.InnerText );
							break;
						case "locationDistribute":
							dg.chartInfoDic[ chartSn ].locationDistribute = stringToPoint( nodeChild.InnerText );
							break;

						case "typeTrend1":
							dg.chartInfoDic[ chartSn ].typeTrend1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "typeTrend2":
							dg.chartInfoDic[ chartSn ].typeTrend2 = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "locationTrend":
							dg.chartInfoDic[ chartSn ].locationTrend = stringToPoint( nodeChild.InnerText );
							break;

						case "trendColorSetFlag1":
							dg.chartInfoDic[ chartSn ].trendColorSetFlag1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "colorTrendMax1":
							dg.chartInfoDic[ chartSn ].colorTrendMax1 = RGBToColor( nodeChild.InnerText );
							break;
						case "colorTrendMin1":
							dg.chartInfoDic[ chartSn ].colorTrendMin1 = RGBToColor( nodeChild.InnerText );
							break;
						case "showMaxTempMark":
							dg.chartInfoDic[ chartSn ].showMaxTempMark = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMinTempmark":
							dg.chartInfoDic[ chartSn ].showMinTempmark = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "showMaxTempData":
							dg.chartInfoDic[ chartSn ].showMaxTempData = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMaxTempPos":
							dg.chartInfoDic[ chartSn ].showMaxTempPos = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMaxTempMarkColor":
							dg.chartInfoDic[ chartSn ].showMaxTempMarkColor = RGBToColor( nodeChild.InnerText );
							break;
						case "showMinTempData":
							dg.chartInfoDic[ chartSn ].showMinTempData = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMinTempMarkColor":
							dg.chartInfoDic[ chartSn ].showMinTempMarkColor = RGBToColor( nodeChild.InnerText );
							break;
						case "showMinTempPos":
							dg.chartInfoDic[ chartSn ].showMinTempPos = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "chartDescription":
							dg.chartInfoDic[ chartSn ].chartDescription = Convert.ToString( nodeChild.InnerText );
							break;

						case "DesLoc":
							dg.chartInfoDic[ chartSn ].DesLoc = stringToPoint( nodeChild.InnerText );
							break;

					}
				}
			}
			catch ( Exception ec )
			{
				MessageBox.Show( ec.ToString() );
			}
			int i;
			string[] sNo;
			string[] points;
			// Calls from XML_GetChartInfo always pass an element named Graph, so this block runs
			// for each Graph read.
			if (nodeGraph.Name == "Graph")
			{
				// Points are rebuilt for every chart already in dg, not only the one just read, so
				// charts added earlier are parsed again.
				foreach ( ChartInfo ci in dg.chartInfoDic.Values )
				{
					ci.point = new Point[ ci.point_no ];
					for ( i = 0; i < ci.point_no; i++ )
					{
						// For point_DB "10,20;30,40;" and point_no 2, the split gives "10,20",
						// "30,40" and "", and points (10,20) and (30,40) are built; point_no
						// larger than the stored pair count runs past the split result.
						sNo = ci.point_DB.Split( ';' );
						points = sNo[ i ].Split( ',' );
						//解析出点信息，构造战点数组
						ci.point[ i ] = new Point( Convert.ToInt16( points[ 0 ] ), Convert.ToInt16( points[ 1 ] ) );
					}
				}
				// Registers the byte buffer for this chart on the remembered window, sized by
				// chart type.
				creatPalleteRangeIRTest(chartSn, (short)dg.chartInfoDic[chartSn].chart_id);
			}
			return 0;
		}

		/// <summary>
		/// Fills the channel and the window from a Channel element by matching each child's name.
		/// Children that are absent keep their current values, and the method always returns 0.
		/// </summary>
		private int getChannelInfor( XmlElement parNode, DataChannel dcl, FormAnalysis fAnalysis )
		{
			XmlElement nodeChannel = parNode;
			XmlNodeList nodeElemChs = nodeChannel.ChildNodes;
			try
			{
				// A single try covers the loop, so the first parse failure stops the remaining
				// children of this Channel.
				foreach ( XmlNode theNewNodeE in nodeElemChs )
				{
					XmlElement nodeChild = ( XmlElement ) theNewNodeE;
					switch ( nodeChild.Name )
					{
						case "channelLastPoint":
							dcl.channelLastPoint = stringToPoint( nodeChild.InnerText );
							break;
						case "formSn":
							// The formSn stored inside Channel overwrites the window's formSn.
							fAnalysis.formSn = nodeChild.InnerText;
							break;
						case "distance":
							dcl.distance = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "evn_temp":
							dcl.evn_temp = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "humidity":
							dcl.humidity = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "emissivity":
							dcl.emissivity = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "temp_adjust":
							dcl.temp_adjust = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "tempParChangeFlag":
							dcl.tempParChangeFlag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "description":
							dcl.description = Convert.ToString( nodeChild.InnerText );
							break;

						case "isothremOpFlag":
							dcl.isothremOpFlag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "isotherm_flag":
							dcl.isotherm_flag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "max_isotherm":
							dcl.max_isotherm = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "min_isotherm":
							dcl.min_isotherm = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "transparentFlag1":
							dcl.transparentFlag1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "lastIsothermColor":
							dcl.lastIsothermColor = RGBToColor( nodeChild.InnerText );
							break;
						case "lastIsothermLocation":
							dcl.lastIsothermLocation = stringToPoint( nodeChild.InnerText );
							break;
						case "lastIsothermHeight":
							dcl.lastIsothermHeight = Convert.ToInt16( nodeChild.InnerText );
							break;

						case "isotherm_flag2":
							dcl.isotherm_flag2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "max_isotherm2":
							dcl.max_isotherm2 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "min_isotherm2":
							dcl.min_isotherm2 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "transparentFlag2":
							dcl.transparentFlag2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "lastIsothermColor2":
							dcl.lastIsothermColor2 = RGBToColor( nodeChild.InnerText );
							break;
						case "lastIsothermLocation2":
							dcl.lastIsothermLocation2 = stringToPoint( nodeChild.InnerText );
							break;
						case "lastIsothermHeight2":
							dcl.lastIsothermHeight2 = Convert.ToInt16( nodeChild.InnerText );
							break;

						case "loacationUp1":
							dcl.loacationUp1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "loacationUp2":
							dcl.loacationUp2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "locationDown1":
							dcl.locationDown1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "locationDown2":
							dcl.locationDown2 = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "showIsothremRate1":
							dcl.showIsothremRate1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showIsothremRate2":
							dcl.showIsothremRate2 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "IsothremRate1":
							dcl.IsothremRate1 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "IsothremRate2":
							dcl.IsothremRate2 = Convert.ToSingle( nodeChild.InnerText, Thread.CurrentThread.CurrentUICulture );
							break;
						case "showIsothrem1":
							dcl.showIsothrem1 = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showIsothrem2":
							dcl.showIsothrem2 = Convert.ToBoolean( nodeChild.InnerText );
							break;

						case "initPalleteID":
							fAnalysis.dcl.dp.initPalleteID = nodeChild.InnerText;
							break;
						case "initRevs":
							// addChPallete writes an empty element when the channel has no palette
							// object, and that empty text is read back as false.
							if ( "" == nodeChild.InnerText )
								fAnalysis.dcl.dp.initRevs = false;
							else
								fAnalysis.dcl.dp.initRevs = Convert.ToBoolean( nodeChild.InnerText );
							break;
						//Tend					
						case "delineationType":
							dcl.delineationType = Convert.ToInt16( nodeChild.InnerText );
							break;
						case "trendFlag":
							dcl.trendFlag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "trendSetFlag":
							dcl.trendSetFlag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "colorTrendMax1":
							dcl.colorTrendMax1 = RGBToColor( nodeChild.InnerText );
							break;
						case "colorTrendMin1":
							dcl.colorTrendMin1 = RGBToColor( nodeChild.InnerText );
							break;
						case "locationTrend":
							dcl.locationTrend = stringToPoint( nodeChild.InnerText );
							break;
						case "trendInterv":
							dcl.trendInterv = Convert.ToInt32( nodeChild.InnerText );
							break;

						case "showPointCoordinate":
							dcl.showPointCoordinate = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showCursorTemp":
							dcl.showCursorTemp = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "maxTempColor":
							dcl.maxTempColor = RGBToColor( nodeChild.InnerText );
							break;
						case "minTempColor":
							dcl.minTempColor = RGBToColor( nodeChild.InnerText );
							break;
						case "showMaxTemp":
							dcl.showMaxTemp = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMinTemp":
							dcl.showMinTemp = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMaxTempData":
							dcl.showMaxTempData = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMinTempData":
							dcl.showMinTempData = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMaxTempPos":
							dcl.showMaxTempPos = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "showMinTempPos":
							dcl.showMinTempPos = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "arearChartSn":
							dcl.arearChartSn = Convert.ToString( nodeChild.InnerText );
							break;
						case "chartAdjust":
							dcl.chartAdjust = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "lastChoiseFlag":
							dcl.lastChoiseFlag = Convert.ToInt16( nodeChild.InnerText );
							break;

						case "TempRange":

							// The ';'-separated text is parsed into a float array, for example
							// "20.5;30;25" into [20.5, 30, 25]; on a parse error StrArrayToFArray
							// returns null.
							dcl.TempRange = StrArrayToFArray( nodeChild.InnerText.Split( ';' ) );
							break;
						case "initManualFlag":
							dcl.initManualFlag = Convert.ToBoolean( nodeChild.InnerText );
							break;
						case "lastMaxTempLoc":
							// The element names differ from the field names: lastMaxTempLoc,
							// lastMinTempLoc and lastMidTempLoc fill Max_Lx, Min_Lx and AVG_Lx,
							// matching addImageAdjust.
							dcl.Max_Lx = Convert.ToInt32( nodeChild.InnerText );
							break;
						case "lastMinTempLoc":
							dcl.Min_Lx = Convert.ToInt32( nodeChild.InnerText );
							break;
						case "lastMidTempLoc":
							dcl.AVG_Lx = Convert.ToInt32( nodeChild.InnerText );
							break;
						case "lastF":
							dcl.lastF = StrArrayToFArray( nodeChild.InnerText.Split( ';' ) );
							break;

					}
				}
			}
			catch ( Exception ec )
			{
				MessageBox.Show( ec.ToString() );
			}
			return 0;
		}

		/// <summary>
		/// Writes the overlay settings of a window linked to a CCD window as attributes on eleNode,
		/// using the keys that getIRFuseInfor reads back. When the CCD window has no file name it
		/// writes nothing and returns 0.
		/// </summary>
		private int addIRFuse(FormAnalysis fAnalysis, XmlDocument xDoc, XmlElement eleNode)
		{
			if (fAnalysis.fCCDPlay.dcl.fileFullName == null) 
				return 0;
			Hashtable ht = new Hashtable();
			ht.Add("overLayFlag", fAnalysis.dcl.overLayFlag.ToString());
			ht.Add("overLayType", fAnalysis.dcl.overLayType.ToString());
			ht.Add("fCCDPlay", fAnalysis.fCCDPlay.dcl.fileFullName.ToString());
			ht.Add("fCCDPlayLocation", pointToString(fAnalysis.fCCDPlay.Location));
			ht.Add("fCCDPlayHeight", fAnalysis.fCCDPlay.Height);
			ht.Add("fCCDPlayWidth", fAnalysis.fCCDPlay.Width);
			ht.Add("loaction_TrackBar", fAnalysis.fCCDPlay.loaction_TrackBar);
			ht.Add("factor", fAnalysis.dcl.factor);
			// Hashtable enumeration order is not defined, so the attribute order can vary; readers
			// look attributes up by name.
			foreach (string key in ht.Keys)
				eleNode.SetAttribute(key, ht[ key ].ToString());
			return 0;
		}
		/// <summary>
		/// Writes one CCDFile_n element per CCD window under the given parent, numbered from 1 in
		/// list order. Its attributes hold the copied file name, position, size and types, plus the
		/// linked IR window's details when there is one. Always returns 0.
		/// </summary>
		private int addCCDFile(FormMain fm, XmlDocument xDoc, XmlElement pareNode)
		{
			int i = 0;
			string nodeName;
			Hashtable ht = new Hashtable();
			string fullName = "";
			FormAnalysis IRForm;
			foreach (FormCCDPLAY form in fm.formCCDList)
			{
				ht.Clear();
				// Pre-increment makes the names CCDFile_1, CCDFile_2 and so on, formatted with the
				// main form's culture.
				nodeName = "CCDFile_" + (++i).ToString(fm.cultureInfo);
				XmlElement elem = xDoc.CreateElement( nodeName );
				// The element is appended before its attributes are set, because
				// nodeSetAttribValue locates it by the path "Graphs/CCD/CCDFile_n".
				pareNode.AppendChild( elem );
				fullName = xmlOpera.copyFileToRelatingDic( form.dcl.fileFullName );
				ht.Add( "fileFullName", fullName );
				ht.Add( "location", pointToString( form.Location ) );
				ht.Add( "formSn", form.formSn );
				ht.Add( "fCCDPlayHeight", form.Height );
				ht.Add( "fCCDPlayWidth", form.Width);
				ht.Add( "fileType", form.fileType );
				ht.Add( "imageType", form.imageType );


				// A linked IR window adds its formSn, file, overlay flag and type, trackbar
				// position and factor, and XML_GetCCDInfo reads these back when fAalysisExist is
				// "True".
				if ( form._fAnalysis != null )
				{
					IRForm = form._fAnalysis;
					ht.Add( "fAalysisExist", "True" );
					ht.Add( "IrFormSn", IRForm.formSn );
					fullName = xmlOpera.copyFileToRelatingDic( IRForm.dcl.fileFullName );
					ht.Add( "IRFileFullName", fullName );
					ht.Add( "overLayFlag", IRForm.dcl.overLayFlag.ToString() );
					ht.Add( "overLayType", IRForm.dcl.overLayType.ToString() );
					ht.Add( "loaction_TrackBar", form.loaction_TrackBar );
					ht.Add( "factor", IRForm.dcl.factor );
				}
				else
					ht.Add( "fAalysisExist", "False" );
				xmlOpera.nodeSetAttribValue( xDoc, "Graphs/" + pareNode.Name + "/" + nodeName , ht );
			}
			return 0;
		}
		/// <summary>
		/// Writes tempParChangeFlag and, only when it is true, distance, environment temperature,
		/// humidity, emissivity and temperature adjustment, followed by the description. Always
		/// returns 0.
		/// </summary>
		private int addChannelInfor( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			//流程控制标识（判断影像是否重新分布，影响）
			XmlElement ele_tempParChangeFlag = xDoc.CreateElement( "tempParChangeFlag" );
			ele_tempParChangeFlag.InnerText = dcl.tempParChangeFlag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_tempParChangeFlag );

			// With the flag false, the five measurement parameters are not written, and on load
			// the channel keeps its current values for them.
			if ( dcl.tempParChangeFlag )
			{
				XmlElement ele_distance = xDoc.CreateElement( "distance" );
				ele_distance.InnerText = dcl.distance.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_distance );
				XmlElement ele_evn_temp = xDoc.CreateElement( "evn_temp" );
				ele_evn_temp.InnerText = dcl.evn_temp.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_evn_temp );
				XmlElement ele_humidity = xDoc.CreateElement( "humidity" );
				ele_humidity.InnerText = dcl.humidity.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_humidity );
				XmlElement ele_emissivity = xDoc.CreateElement( "emissivity" );
				ele_emissivity.InnerText = dcl.emissivity.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_emissivity );
				XmlElement ele_temp_adjust = xDoc.CreateElement( "temp_adjust" );
				ele_temp_adjust.InnerText = dcl.temp_adjust.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_temp_adjust );
			}
			XmlElement ele_description = xDoc.CreateElement( "description" );
			ele_description.InnerText =  dcl.description.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_description );
			return 0;
		}
		/// <summary>
		/// Writes isothremOpFlag and stops there when it is false; otherwise it writes both
		/// isotherm bands, each with flag, limits, transparency, colour, location and height, plus
		/// the up and down placement flags, rate settings and visibility flags.
		/// </summary>
		private int addChIsotherm( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			XmlElement ele_isothermOpFlag = xDoc.CreateElement( "isothremOpFlag" );
			ele_isothermOpFlag.InnerText = dcl.isothremOpFlag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_isothermOpFlag );

			if ( !dcl.isothremOpFlag ) 
				return 0;

			XmlElement ele_isotherm_flag = xDoc.CreateElement( "isotherm_flag" );
			ele_isotherm_flag.InnerText = dcl.isotherm_flag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_isotherm_flag );

			XmlElement ele_max_isotherm = xDoc.CreateElement( "max_isotherm" );
			ele_max_isotherm.InnerText = dcl.max_isotherm.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_max_isotherm );

			XmlElement ele_min_isotherm = xDoc.CreateElement( "min_isotherm" );
			ele_min_isotherm.InnerText = dcl.min_isotherm.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_min_isotherm );

			XmlElement ele_transparentFlag1 = xDoc.CreateElement( "transparentFlag1" );
			ele_transparentFlag1.InnerText = dcl.transparentFlag1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_transparentFlag1 );

			XmlElement ele_lastIsothermColor = xDoc.CreateElement( "lastIsothermColor" );
			// ColorToRGB gives "R;G;B", the format RGBToColor reads.
			ele_lastIsothermColor.InnerText = ColorToRGB( dcl.lastIsothermColor ).ToString();
			pareNode.AppendChild( ele_lastIsothermColor );

			XmlElement ele_lastIsothermLocation = xDoc.CreateElement( "lastIsothermLocation" );
			ele_lastIsothermLocation.InnerText = pointToString( dcl.lastIsothermLocation ).ToString();
			pareNode.AppendChild( ele_lastIsothermLocation );

			XmlElement ele_lastIsothermHeight = xDoc.CreateElement( "lastIsothermHeight" );
			ele_lastIsothermHeight.InnerText = dcl.lastIsothermHeight.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_lastIsothermHeight );

			XmlElement ele_isotherm_flag2 = xDoc.CreateElement( "isotherm_flag2" );
			ele_isotherm_flag2.InnerText = dcl.isotherm_flag2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_isotherm_flag2 );

			XmlElement ele_max_isotherm2 = xDoc.CreateElement( "max_isotherm2" );
			ele_max_isotherm2.InnerText = dcl.max_isotherm2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_max_isotherm2 );

			XmlElement ele_min_isotherm2 = xDoc.CreateElement( "min_isotherm2" );
			ele_min_isotherm2.InnerText = dcl.min_isotherm2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_min_isotherm2 );

			XmlElement ele_transparentFlag2 = xDoc.CreateElement( "transparentFlag2" );
			ele_transparentFlag2.InnerText = dcl.transparentFlag2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_transparentFlag2 );

			XmlElement ele_lastIsothermColor2 = xDoc.CreateElement( "lastIsothermColor2" );
			ele_lastIsothermColor2.InnerText = ColorToRGB( dcl.lastIsothermColor2 ).ToString();
			pareNode.AppendChild( ele_lastIsothermColor2 );

			XmlElement ele_lastIsothermLocation2 = xDoc.CreateElement( "lastIsothermLocation2" );
			ele_lastIsothermLocation2.InnerText = pointToString( dcl.lastIsothermLocation2 ).ToString();
			pareNode.AppendChild( ele_lastIsothermLocation2 );

			XmlElement ele_lastIsothermHeight2 = xDoc.CreateElement( "lastIsothermHeight2" );
			ele_lastIsothermHeight2.InnerText = dcl.lastIsothermHeight2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_lastIsothermHeight2 );

			XmlElement ele_loacationUp1 = xDoc.CreateElement( "loacationUp1" );
			ele_loacationUp1.InnerText = dcl.loacationUp1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_loacationUp1 );

			XmlElement ele_loacationUp2 = xDoc.CreateElement( "loacationUp2" );
			ele_loacationUp2.InnerText = dcl.loacationUp2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_loacationUp2 );

			XmlElement ele_locationDown1 = xDoc.CreateElement( "locationDown1" );
			ele_locationDown1.InnerText = dcl.locationDown1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_locationDown1 );

			XmlElement ele_locationDown2 = xDoc.CreateElement( "locationDown2" );
			ele_locationDown2.InnerText = dcl.locationDown2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_locationDown2 );

			XmlElement ele_showIsothremRate1 = xDoc.CreateElement( "showIsothremRate1" );
			ele_showIsothremRate1.InnerText = dcl.showIsothremRate1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothremRate1 );

			XmlElement ele_showIsothremRate2 = xDoc.CreateElement( "showIsothremRate2" );
			ele_showIsothremRate2.InnerText = dcl.showIsothremRate2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothremRate2 );

			XmlElement ele_IsothremRate1 = xDoc.CreateElement( "IsothremRate1" );
			ele_IsothremRate1.InnerText = dcl.IsothremRate1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_IsothremRate1 );

			XmlElement ele_IsothremRate2 = xDoc.CreateElement( "IsothremRate2" );
			ele_IsothremRate2.InnerText = dcl.IsothremRate2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_IsothremRate2 );

			XmlElement ele_showIsothrem1 = xDoc.CreateElement( "showIsothrem1" );
			ele_showIsothrem1.InnerText = dcl.showIsothrem1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothrem1 );

			XmlElement ele_showIsothrem2 = xDoc.CreateElement( "showIsothrem2" );
			ele_showIsothrem2.InnerText = dcl.showIsothrem2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothrem2 );

			return 0;
		}
		/// <summary>
		/// Writes initPalleteID and initRevs; both elements are empty when the channel has no
		/// palette object, and getChannelInfor reads an empty initRevs as false.
		/// </summary>
		private int addChPallete( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			XmlElement ele_initPalleteID = xDoc.CreateElement( "initPalleteID" );
			if ( dcl.dp != null ) ele_initPalleteID.InnerText = dcl.dp.initPalleteID.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_initPalleteID );

			XmlElement ele_initRevs = xDoc.CreateElement( "initRevs" );
			if ( dcl.dp != null ) ele_initRevs.InnerText = dcl.dp.initRevs.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_initRevs );
			return 0;
		}
		/// <summary>
		/// delineationType, trendInterv and trendFlag are always written. trendSetFlag and
		/// locationTrend are written only when trendFlag is true, and the trend colours only when
		/// trendSetFlag is also true.
		/// </summary>
		private int addChTrend( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			XmlElement ele_delineationType = xDoc.CreateElement( "delineationType" );
			ele_delineationType.InnerText = dcl.delineationType.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_delineationType );
			XmlElement ele_trendInterv = xDoc.CreateElement( "trendInterv" );
			ele_trendInterv.InnerText = dcl.trendInterv.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_trendInterv );
			XmlElement trendFlag = xDoc.CreateElement( "trendFlag" );
			trendFlag.InnerText = dcl.trendFlag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( trendFlag );
			if ( dcl.trendFlag )
			{
				XmlElement trendSetFlag = xDoc.CreateElement( "trendSetFlag" );
				trendSetFlag.InnerText = dcl.trendSetFlag.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( trendSetFlag );
				if ( dcl.trendSetFlag )
				{
					XmlElement colorTrendMax1 = xDoc.CreateElement( "colorTrendMax1" );
					colorTrendMax1.InnerText = ColorToRGB( dcl.colorTrendMax1 ).ToString();
					pareNode.AppendChild( colorTrendMax1 );
					XmlElement colorTrendMin1 = xDoc.CreateElement( "colorTrendMin1" );
					colorTrendMin1.InnerText = ColorToRGB( dcl.colorTrendMin1 ).ToString();
					pareNode.AppendChild( colorTrendMin1 );
				}
				XmlElement locationTrend = xDoc.CreateElement( "locationTrend" );
				locationTrend.InnerText = pointToString( dcl.locationTrend ).ToString();
				pareNode.AppendChild( locationTrend );
			}
			return 0;
		}
		/// <summary>
		/// Writes the cursor and max/min temperature label settings unconditionally, with colours
		/// as "R;G;B".
		/// </summary>
		private int addChTemLabel( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			XmlElement ele_showPointCoordinate = xDoc.CreateElement( "showPointCoordinate" );
			ele_showPointCoordinate.InnerText = dcl.showPointCoordinate.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showPointCoordinate );
			XmlElement ele_showCursorTemp = xDoc.CreateElement( "showCursorTemp" );
			ele_showCursorTemp.InnerText = dcl.showCursorTemp.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showCursorTemp );


			XmlElement ele_maxTempColor = xDoc.CreateElement( "maxTempColor" );
			ele_maxTempColor.InnerText = ColorToRGB( dcl.maxTempColor ).ToString();
			pareNode.AppendChild( ele_maxTempColor );
			XmlElement ele_minTempColor = xDoc.CreateElement( "minTempColor" );
			ele_minTempColor.InnerText = ColorToRGB( dcl.minTempColor ).ToString();
			pareNode.AppendChild( ele_minTempColor );
			XmlElement ele_showMaxTemp = xDoc.CreateElement( "showMaxTemp" );
			ele_showMaxTemp.InnerText = dcl.showMaxTemp.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMaxTemp );
			XmlElement ele_showMinTemp = xDoc.CreateElement( "showMinTemp" );
			ele_showMinTemp.InnerText = dcl.showMinTemp.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMinTemp );
			XmlElement ele_showMaxTempData = xDoc.CreateElement( "showMaxTempData" );
			ele_showMaxTempData.InnerText = dcl.showMaxTempData.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMaxTempData );
			XmlElement ele_showMinTempData = xDoc.CreateElement( "showMinTempData" );
			ele_showMinTempData.InnerText = dcl.showMinTempData.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMinTempData );
			XmlElement ele_showMaxTempPos = xDoc.CreateElement( "showMaxTempPos" );
			ele_showMaxTempPos.InnerText = dcl.showMaxTempPos.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMaxTempPos );
			XmlElement ele_showMinTempPos = xDoc.CreateElement( "showMinTempPos" );
			ele_showMinTempPos.InnerText = dcl.showMinTempPos.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMinTempPos );
			return 0;
		}
		/// <summary>
		/// Writes the area-adjust flag, the serial of the chart used for adjustment, and the last
		/// choice flag.
		/// </summary>
		private int addAreaAdjust( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			XmlElement ele_chartAdjust = xDoc.CreateElement( "chartAdjust" );
			ele_chartAdjust.InnerText = dcl.chartAdjust.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_chartAdjust );
			XmlElement ele_arearChartSn = xDoc.CreateElement( "arearChartSn" );
			ele_arearChartSn.InnerText = dcl.arearChartSn.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_arearChartSn );
			XmlElement ele_lastChoiseFlag = xDoc.CreateElement( "lastChoiseFlag" );
			ele_lastChoiseFlag.InnerText = dcl.lastChoiseFlag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_lastChoiseFlag );
			return 0;
		}
		/// <summary>
		/// Writes initManualFlag and stops there when it is true. Otherwise it also writes the last
		/// max, min and average locations and the first three values of lastF and TempRange as
		/// ';'-joined text.
		/// </summary>
		private int addImageAdjust( DataChannel dcl, XmlDocument xDoc, XmlElement pareNode )
		{
			XmlElement ele_initManualFlag = xDoc.CreateElement( "initManualFlag" );
			ele_initManualFlag.InnerText = dcl.initManualFlag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_initManualFlag );
			//如果initManualFlag为true说明采用手动色温修正；否则，需要保存调色板参数信息
			if ( dcl.initManualFlag )
			{
				return 0;
			}
			XmlElement ele_lastMaxTempLoc = xDoc.CreateElement( "lastMaxTempLoc" );
			ele_lastMaxTempLoc.InnerText = dcl.Max_Lx.ToString();
			pareNode.AppendChild( ele_lastMaxTempLoc );
			XmlElement ele_lastMinTempLoc = xDoc.CreateElement( "lastMinTempLoc" );
			ele_lastMinTempLoc.InnerText = dcl.Min_Lx.ToString();
			pareNode.AppendChild( ele_lastMinTempLoc );
			XmlElement ele_lastMidTempLoc = xDoc.CreateElement( "lastMidTempLoc" );
			ele_lastMidTempLoc.InnerText = dcl.AVG_Lx.ToString();
			pareNode.AppendChild( ele_lastMidTempLoc );
			XmlElement ele_lastF = xDoc.CreateElement( "lastF" );
			// lastF and TempRange must each hold at least three values; for example [20.5, 30, 25]
			// is written as "20.5;30;25" in an invariant-like culture.
			ele_lastF.InnerText = dcl.lastF[ 0 ].ToString( Thread.CurrentThread.CurrentUICulture ) + ";" + dcl.lastF[ 1 ].ToString( Thread.CurrentThread.CurrentUICulture ) + ";" + dcl.lastF[ 2 ].ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_lastF );
			XmlElement ele_TempRange = xDoc.CreateElement( "TempRange" );
			ele_TempRange.InnerText = dcl.TempRange[ 0 ].ToString( Thread.CurrentThread.CurrentUICulture ) + ";" + dcl.TempRange[ 1 ].ToString( Thread.CurrentThread.CurrentUICulture ) + ";" + dcl.TempRange[ 2 ].ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_TempRange );			
			return 0;
		}

		/// <summary>
		/// Fills a Graph element for one chart: the SN attribute, then identity, points,
		/// measurement parameters and colour components, then trend, isotherm, palette and
		/// temperature-mark groups in that order. The guid argument is not used.
		/// </summary>
		public void addChildRoot( DataGraph dg, string guid, XmlElement g, XmlNode attr, XmlDocument xDoc, string chartSn, string db_point )
		{
			// The SN attribute holds the key of the chart in chartInfoDic, which getGraphInfor
			// uses as the key again when the file is loaded.
			attr.Value = chartSn;
			g.Attributes.SetNamedItem( attr );
			//随附信息
			XmlElement ele_id = xDoc.CreateElement( "ID" );
			ele_id.InnerText = dg.chartInfoDic[ chartSn ].id;
			g.AppendChild( ele_id );
			XmlElement ele_chart_id = xDoc.CreateElement( "Chart_ID" );
			ele_chart_id.InnerText = dg.chartInfoDic[ chartSn ].chart_id.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_id );
			XmlElement ele_chart_name = xDoc.CreateElement( "Chart_Name" );
			ele_chart_name.InnerText = dg.chartInfoDic[ chartSn ].chart_name;
			g.AppendChild( ele_chart_name );
			XmlElement ele_chart_no = xDoc.CreateElement( "Chart_No" );
			ele_chart_no.InnerText = dg.chartInfoDic[ chartSn ].chart_no.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_no );//第几个图表
			XmlElement ele_point_no = xDoc.CreateElement( "Point_No" );
			ele_point_no.InnerText = dg.chartInfoDic[ chartSn ].point_no.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_point_no );
			XmlElement ele_point = xDoc.CreateElement( "Point" );
			// The point text is prepared by the caller with XML_GetDb_Point, in the "X,Y;" format
			// that getGraphInfor splits.
			ele_point.InnerText = db_point;
			g.AppendChild( ele_point );
			XmlElement ele_selected_flag = xDoc.CreateElement( "Selected_Flag" );
			ele_selected_flag.InnerText = dg.chartInfoDic[ chartSn ].selected_flag.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_selected_flag );
			XmlElement ele_chart_distance = xDoc.CreateElement( "Chart_Distance" );
			ele_chart_distance.InnerText = dg.chartInfoDic[ chartSn ].distance.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_distance );
			XmlElement ele_chart_EvnTemp = xDoc.CreateElement( "Chart_EvnTemp" );
			ele_chart_EvnTemp.InnerText = dg.chartInfoDic[ chartSn ].evn_temp.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_EvnTemp );
			XmlElement ele_chart_Emissivity = xDoc.CreateElement( "Chart_Emissivity" );
			ele_chart_Emissivity.InnerText = dg.chartInfoDic[ chartSn ].emissivity.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_Emissivity );
			XmlElement ele_chart_Humidity = xDoc.CreateElement( "Chart_Humidity" );
			ele_chart_Humidity.InnerText = dg.chartInfoDic[ chartSn ].humidity.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_Humidity );
			XmlElement ele_chart_Color_Red = xDoc.CreateElement( "Chart_Color_Red" );
			ele_chart_Color_Red.InnerText = dg.chartInfoDic[ chartSn ].red.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_Color_Red );
			XmlElement ele_chart_Color_Green = xDoc.CreateElement( "Chart_Color_Green" );
			ele_chart_Color_Green.InnerText = dg.chartInfoDic[ chartSn ].green.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_Color_Green );
			XmlElement ele_chart_Color_Blue = xDoc.CreateElement( "Chart_Color_Blue" );
			ele_chart_Color_Blue.InnerText = dg.chartInfoDic[ chartSn ].blue.ToString( Thread.CurrentThread.CurrentUICulture );
			g.AppendChild( ele_chart_Color_Blue );

			addChartTrend( dg, xDoc, g, chartSn );
			addChartIsotherm( dg, xDoc, g, chartSn );
			addChartPallete( dg, xDoc, g, chartSn );
			addChartTemIdentify( dg, xDoc, g, chartSn );
		}

		/// <summary>
		/// Writes the chart's delineation type, the distribution, histogram and trend locations and
		/// both trend types, followed by the histogram settings when histogramSetFlag is true and
		/// the trend colours when trendColorSetFlag1 is true.
		/// </summary>
		private int addChartTrend( DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn )
		{
			if ( dg == null ) 
				return 0;
			XmlElement ele_delineationType = xDoc.CreateElement( "delineationType" );
			ele_delineationType.InnerText = dg.chartInfoDic[ chartSn ].delineationType.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_delineationType );
			XmlElement ele_locationDistribute = xDoc.CreateElement( "locationDistribute" );
			ele_locationDistribute.InnerText = pointToString( dg.chartInfoDic[ chartSn ].locationDistribute ).ToString();
			pareNode.AppendChild( ele_locationDistribute );

			XmlElement ele_locationHistogram = xDoc.CreateElement( "locationHistogram" );
			ele_locationHistogram.InnerText = pointToString( dg.chartInfoDic[ chartSn ].locationHistogram ).ToString();
			pareNode.AppendChild( ele_locationHistogram );

			XmlElement ele_locationTrend = xDoc.CreateElement( "locationTrend" );
			ele_locationTrend.InnerText = pointToString( dg.chartInfoDic[ chartSn ].locationTrend ).ToString();
			pareNode.AppendChild( ele_locationTrend );

			XmlElement ele_typeTrend1 = xDoc.CreateElement( "typeTrend1" );
			ele_typeTrend1.InnerText = dg.chartInfoDic[ chartSn ].typeTrend1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_typeTrend1 );
			XmlElement ele_typeTrend2 = xDoc.CreateElement( "typeTrend2" );
			ele_typeTrend2.InnerText = dg.chartInfoDic[ chartSn ].typeTrend2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_typeTrend2 );
			XmlElement ele_histogramSetFlag = xDoc.CreateElement( "histogramSetFlag" );
			ele_histogramSetFlag.InnerText = dg.chartInfoDic[ chartSn ].histogramSetFlag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_histogramSetFlag );
			// axisCount and historShow are written only when the histogram is set, and on load the
			// chart keeps its defaults for them otherwise.
			if ( dg.chartInfoDic[ chartSn ].histogramSetFlag )
			{
				XmlElement ele_axisCount = xDoc.CreateElement( "axisCount" );
				ele_axisCount.InnerText = dg.chartInfoDic[ chartSn ].axisCount.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_axisCount );
				XmlElement ele_historShow = xDoc.CreateElement( "historShow" );
				ele_historShow.InnerText = dg.chartInfoDic[ chartSn ].historShow.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_historShow );
			}

			XmlElement ele_trendColorSetFlag1 = xDoc.CreateElement( "trendColorSetFlag1" );
			ele_trendColorSetFlag1.InnerText = dg.chartInfoDic[ chartSn ].trendColorSetFlag1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_trendColorSetFlag1 );
			if ( dg.chartInfoDic[ chartSn ].trendColorSetFlag1 )
			{
				XmlElement ele_colorTrendMax1 = xDoc.CreateElement( "colorTrendMax1" );
				ele_colorTrendMax1.InnerText = ColorToRGB( dg.chartInfoDic[ chartSn ].colorTrendMax1 ).ToString();
				pareNode.AppendChild( ele_colorTrendMax1 );
				XmlElement ele_colorTrendMin1 = xDoc.CreateElement( "colorTrendMin1" );
				ele_colorTrendMin1.InnerText = ColorToRGB( dg.chartInfoDic[ chartSn ].colorTrendMin1 ).ToString();
				pareNode.AppendChild( ele_colorTrendMin1 );
			}
			
			return 0;
		}
		/// <summary>
		/// Writes areaSetIsothrem and, only when it is true, the two isotherm bands with limits,
		/// transparency, colour, location, height, placement, rates and visibility. Always returns
		/// 0.
		/// </summary>
		private int addChartIsotherm( DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn )
		{
			XmlElement ele_areaSetIsothrem = xDoc.CreateElement( "areaSetIsothrem" );
			ele_areaSetIsothrem.InnerText = dg.chartInfoDic[ chartSn ].areaSetIsothrem.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_areaSetIsothrem );

			if ( !dg.chartInfoDic[ chartSn ].areaSetIsothrem )
				return 0;

			XmlElement ele_isotherm_flag = xDoc.CreateElement( "isotherm_flag" );
			ele_isotherm_flag.InnerText = dg.chartInfoDic[ chartSn ].isotherm_flag.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_isotherm_flag );
			XmlElement ele_max_isotherm = xDoc.CreateElement( "max_isotherm" );
			ele_max_isotherm.InnerText = dg.chartInfoDic[ chartSn ].max_isotherm.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_max_isotherm );
			XmlElement ele_min_isotherm = xDoc.CreateElement( "min_isotherm" );
			ele_min_isotherm.InnerText = dg.chartInfoDic[ chartSn ].min_isotherm.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_min_isotherm );
			XmlElement ele_transparentFlag1 = xDoc.CreateElement( "transparentFlag1" );
			ele_transparentFlag1.InnerText = dg.chartInfoDic[ chartSn ].transparentFlag1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_transparentFlag1 );
			XmlElement ele_lastIsothermColor = xDoc.CreateElement( "lastIsothermColor" );
			ele_lastIsothermColor.InnerText=ColorToRGB(dg.chartInfoDic[chartSn].lastIsothermColor).ToString();
			pareNode.AppendChild( ele_lastIsothermColor );
			XmlElement ele_lastIsothermLocation = xDoc.CreateElement( "lastIsothermLocation" );
			ele_lastIsothermLocation.InnerText = pointToString( dg.chartInfoDic[ chartSn ].lastIsothermLocation ).ToString();
			pareNode.AppendChild( ele_lastIsothermLocation );
			XmlElement ele_lastIsothermHeight = xDoc.CreateElement( "lastIsothermHeight" );
			ele_lastIsothermHeight.InnerText = dg.chartInfoDic[ chartSn ].lastIsothermHeight.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_lastIsothermHeight );

			XmlElement ele_isotherm_flag2 = xDoc.CreateElement( "isotherm_flag2" );
			ele_isotherm_flag2.InnerText = dg.chartInfoDic[ chartSn ].isotherm_flag2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_isotherm_flag2 );
			XmlElement ele_max_isotherm2 = xDoc.CreateElement( "max_isotherm2" );
			ele_max_isotherm2.InnerText = dg.chartInfoDic[chartSn].max_isotherm2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_max_isotherm2 );
			XmlElement ele_min_isotherm2 = xDoc.CreateElement( "min_isotherm2" );
			ele_min_isotherm2.InnerText = dg.chartInfoDic[chartSn].min_isotherm2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_min_isotherm2 );
			XmlElement ele_transparentFlag2 = xDoc.CreateElement( "transparentFlag2" );
			ele_transparentFlag2.InnerText = dg.chartInfoDic[ chartSn ].transparentFlag2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_transparentFlag2 );
			XmlElement ele_lastIsothermColor2 = xDoc.CreateElement( "lastIsothermColor2" );
			ele_lastIsothermColor2.InnerText = ColorToRGB( dg.chartInfoDic[ chartSn ].lastIsothermColor2 ).ToString();
			pareNode.AppendChild( ele_lastIsothermColor2 );
			XmlElement ele_lastIsothermLocation2 = xDoc.CreateElement( "lastIsothermLocation2" );
			ele_lastIsothermLocation2.InnerText = pointToString( dg.chartInfoDic[ chartSn ].lastIsothermLocation2 ).ToString();
			pareNode.AppendChild( ele_lastIsothermLocation2 );
			XmlElement ele_lastIsothermHeight2 = xDoc.CreateElement( "lastIsothermHeight2" );
			ele_lastIsothermHeight2.InnerText = dg.chartInfoDic[ chartSn ].lastIsothermHeight2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_lastIsothermHeight2 );

			XmlElement ele_loacationUp1 = xDoc.CreateElement( "loacationUp1" );
			ele_loacationUp1.InnerText = dg.chartInfoDic[chartSn].loacationUp1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_loacationUp1 );
			XmlElement ele_loacationUp2 = xDoc.CreateElement( "loacationUp2" );
			ele_loacationUp2.InnerText = dg.chartInfoDic[ chartSn ].loacationUp2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_loacationUp2 );

			XmlElement ele_showIsothremRate1 = xDoc.CreateElement( "showIsothremRate1" );
			ele_showIsothremRate1.InnerText = dg.chartInfoDic[ chartSn ].showIsothremRate1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothremRate1 );
			XmlElement ele_showIsothremRate2 = xDoc.CreateElement( "showIsothremRate2" );
			ele_showIsothremRate2.InnerText = dg.chartInfoDic[ chartSn ].showIsothremRate2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothremRate2 );
			XmlElement ele_IsothremRate1 = xDoc.CreateElement( "IsothremRate1" );
			ele_IsothremRate1.InnerText = dg.chartInfoDic[ chartSn ].IsothremRate1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_IsothremRate1 );
			XmlElement ele_IsothremRate2 = xDoc.CreateElement( "IsothremRate2" );
			ele_IsothremRate2.InnerText = dg.chartInfoDic[ chartSn ].IsothremRate2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_IsothremRate2 );
			XmlElement ele_showIsothrem1 = xDoc.CreateElement( "showIsothrem1" );
			ele_showIsothrem1.InnerText = dg.chartInfoDic[ chartSn ].showIsothrem1.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothrem1 );
			XmlElement ele_showIsothrem2 = xDoc.CreateElement( "showIsothrem2" );
			ele_showIsothrem2.InnerText = dg.chartInfoDic[ chartSn ].showIsothrem2.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showIsothrem2 );

			return 0;
		}
		/// <summary>
		/// Writes areaSetPallete and, only when it is true, the palette identifier and the
		/// initAreaRevs flag.
		/// </summary>
		private int addChartPallete( DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn )
		{
			XmlElement ele_areaSetPallete = xDoc.CreateElement( "areaSetPallete" );
			ele_areaSetPallete.InnerText = dg.chartInfoDic[ chartSn ].areaSetPallete.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_areaSetPallete );
			if ( !dg.chartInfoDic[ chartSn ].areaSetPallete )
				return 0;

			XmlElement ele_PalleteID = xDoc.CreateElement( "PalleteID" );
			ele_PalleteID.InnerText = dg.chartInfoDic[ chartSn ].PalleteID.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_PalleteID );
			XmlElement ele_initAreaRevs = xDoc.CreateElement( "initAreaRevs" );
			ele_initAreaRevs.InnerText = dg.chartInfoDic[ chartSn ].initAreaRevs.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_initAreaRevs );

			return 0;
		}
		/// <summary>
		/// Both mark flags are always written; each mark's data, position and colour follow only
		/// when its flag is true. A null description is written as an empty element and reads back
		/// as "" rather than null. The description location is always written.
		/// </summary>
		private int addChartTemIdentify( DataGraph dg, XmlDocument xDoc, XmlElement pareNode, string chartSn )
		{
			XmlElement ele_showMaxTempMark = xDoc.CreateElement( "showMaxTempMark" );
			ele_showMaxTempMark.InnerText = dg.chartInfoDic[ chartSn ].showMaxTempMark.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMaxTempMark );
			XmlElement ele_showMinTempmark = xDoc.CreateElement( "showMinTempmark" );
			ele_showMinTempmark.InnerText = dg.chartInfoDic[ chartSn ].showMinTempmark.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_showMinTempmark );

			if ( dg.chartInfoDic[ chartSn ].showMaxTempMark )
			{
				XmlElement ele_showMaxTempData = xDoc.CreateElement( "showMaxTempData" );
				ele_showMaxTempData.InnerText = dg.chartInfoDic[ chartSn ].showMaxTempData.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_showMaxTempData );
				XmlElement ele_showMaxTempPos = xDoc.CreateElement( "showMaxTempPos" );
				ele_showMaxTempPos.InnerText = dg.chartInfoDic[ chartSn ].showMaxTempPos.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_showMaxTempPos );
				XmlElement ele_showMaxTempMarkColor = xDoc.CreateElement( "showMaxTempMarkColor" );
				ele_showMaxTempMarkColor.InnerText = ColorToRGB( dg.chartInfoDic[ chartSn ].showMaxTempMarkColor).ToString();
				pareNode.AppendChild( ele_showMaxTempMarkColor );
			}
			if ( dg.chartInfoDic[ chartSn ].showMinTempmark )
			{
				XmlElement ele_showMinTempData = xDoc.CreateElement( "showMinTempData" );
				ele_showMinTempData.InnerText = dg.chartInfoDic[ chartSn ].showMinTempData.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_showMinTempData );
				XmlElement ele_showMinTempMarkColor = xDoc.CreateElement( "showMinTempMarkColor" );
				ele_showMinTempMarkColor.InnerText = ColorToRGB( dg.chartInfoDic[ chartSn ].showMinTempMarkColor ).ToString();
				pareNode.AppendChild( ele_showMinTempMarkColor );
				XmlElement ele_showMinTempPos = xDoc.CreateElement( "showMinTempPos" );
				ele_showMinTempPos.InnerText = dg.chartInfoDic[ chartSn ].showMinTempPos.ToString( Thread.CurrentThread.CurrentUICulture );
				pareNode.AppendChild( ele_showMinTempPos );
			}
			XmlElement ele_chartDescription = xDoc.CreateElement( "chartDescription" );
			if ( dg.chartInfoDic[ chartSn ].chartDescription != null )
				ele_chartDescription.InnerText = dg.chartInfoDic[ chartSn ].chartDescription.ToString( Thread.CurrentThread.CurrentUICulture );
			pareNode.AppendChild( ele_chartDescription );
			XmlElement ele_DesLoc = xDoc.CreateElement( "DesLoc" );
			ele_DesLoc.InnerText = pointToString( dg.chartInfoDic[ chartSn ].DesLoc ).ToString();
			pareNode.AppendChild( ele_DesLoc );
			return 0;
		}

		/// <summary>
		/// Joins the chart's points as "X,Y;" pairs in the UI culture; for points (10,20) and
		/// (30,40) the result is "10,20;30,40;", and for point_no 0 it is "". The loop assumes the
		/// point array has at least point_no entries.
		/// </summary>
		private string XML_GetDb_Point( DataGraph dg, string chartSn )
		{
			string DB_Point = "";
			for ( short i = 0; i < dg.chartInfoDic[ chartSn ].point_no; i++ )
			{
				DB_Point = DB_Point + dg.chartInfoDic[ chartSn ].point[ i ].X.ToString( Thread.CurrentThread.CurrentUICulture ) + "," + dg.chartInfoDic[ chartSn ].point[ i ].Y.ToString( Thread.CurrentThread.CurrentUICulture ) + ";";
			}
			return DB_Point;
		}
		/// <summary>
		/// Creates an empty ChartInfo and adds it under chartSn, so the caller can index the
		/// dictionary by that key straight away.
		/// </summary>
		private ChartInfo initChartInfo( DataGraph dg, string chartSn )
		{
			ChartInfo ci = new ChartInfo();
			dg.chartInfoDic.Add( chartSn, ci );
			return ci;
		}
		
		/// <summary>
		/// Chooses the byte buffer for a chart by its type number: types 1, 2, 4, 6 and 9 get a
		/// one-byte array, type 5 gets one byte per image pixel, and every other type gets null.
		/// For example, a 320 by 240 image gives 76800 bytes. The buffer is added to the remembered
		/// window's chart byte dictionary under sn.
		/// </summary>
		private void creatPalleteRangeIRTest(string sn, short chartID)
		{
			byte[] data = null;
			switch (chartID)
			{
				case 1:
				case 2:
				case 4:
				case 6:
				case 9:
					data = new byte[1];
					break;
				case 5:
					// The image size set in XML_GetChartInfo is used here, and its check keeps
					// width times height within int range.
					data = new byte[fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight];
					break;
			}
			fAnalysis.ca.chartByteDic.Add( sn, data );
		}

		//DB:等温线颜色转换为RGB值，以字符串形式返回
		private StringBuilder ColorToRGB( Color col )
		{
			// Builds "R;G;B" from the colour's components, for example "255;128;0"; the alpha
			// channel is not written.
			StringBuilder sV_R = new StringBuilder();
			try
			{
				sV_R.Append( col.R.ToString( Thread.CurrentThread.CurrentUICulture ) );
				sV_R.Append( ";" );
				sV_R.Append( col.G.ToString( Thread.CurrentThread.CurrentUICulture ) );
				sV_R.Append( ";" );
				sV_R.Append( col.B.ToString( Thread.CurrentThread.CurrentUICulture ) );
			}
			catch ( Exception ec )
			{
				MessageBox.Show( ec.ToString() );
				sV_R.Append( "255,255,255" );
			}
			return sV_R;
		}
		//DB:RGB值转换为等温线颜色
		private Color RGBToColor( string rgb )
		{
			string[] color;
			try
			{
				// A null argument is caught here, a red colour is returned and a message is shown.
				color = rgb.Split( ';' );
			}
			catch ( Exception ec )
			{
				MessageBox.Show( ec.ToString() );
				return Color.Red;
			}
			// Needs at least three parts, each an integer from 0 to 255; Color.FromArgb with three
			// arguments sets alpha to 255 and throws for components outside that range.
			return Color.FromArgb( Convert.ToInt32( color[ 0 ] ), Convert.ToInt32( color[ 1 ] ), Convert.ToInt32( color[ 2 ] ) );
		}
		//point转换为string
		private StringBuilder pointToString( Point p )
		{
			// Builds "X;Y", for example "12;-4", which stringToPoint splits on ';'.
			StringBuilder sV_lastIsothermLocation = new StringBuilder();
			try
			{
				sV_lastIsothermLocation.Append( p.X );
				sV_lastIsothermLocation.Append( ";" );
				sV_lastIsothermLocation.Append( p.Y );
			}
			catch ( Exception ec )
			{
				MessageBox.Show( ec.ToString() );
				sV_lastIsothermLocation.Append( "0;0" );
			}
			return sV_lastIsothermLocation;
		}
		//string转换为point
		private Point stringToPoint( string strP )
		{
			// Text without two integer parts, such as "" or "12", is caught and gives (0,0).
			string[] strPoint = strP.Split( ';' );
			Point m_ptPosition;
			m_ptPosition = new Point();
			try
			{
				m_ptPosition = new Point( Convert.ToInt32( strPoint[ 0 ] ), Convert.ToInt32( strPoint[ 1 ] ) );
			}
			catch ( Exception ) { }
			return m_ptPosition;
		}
		/// <summary>
		/// 字符串数据转换为float数据
		/// </summary>
		/// <param name="strArray">字符串数据数据到数据 </param>
		/// <returns>float数据</returns>
		private float[] StrArrayToFArray( string[] strArray )
		{
			// Parses every element as a float in the UI culture. When any element fails, a message
			// is shown and null is returned instead of a partial array.
			try
			{
				float[] revs = new float[ strArray.Length ];
				for ( int i = 0; i < strArray.Length; i++ )
				{
					revs[ i ] = Convert.ToSingle( strArray[ i ], Thread.CurrentThread.CurrentUICulture );
				}
				return revs;
			}
			catch ( Exception eException )
			{
				MessageBox.Show( eException.ToString() );
				return null;
			}
		}

		/// <summary>
		/// 字符串数据转换为int数据
		/// </summary>
		/// <param name="strArray">字符串数据数据到数据 </param>
		/// <returns>int数据</returns>
		private int[] StrArrayToIArray( string[] strArray )
		{
			// Parses every element as an integer with Convert.ToInt32. When any element fails, a
			// message is shown and null is returned.
			try
			{
				int[] revs = new int[ strArray.Length ];
				for ( int i = 0; i < strArray.Length; i++ )
				{
					revs[ i ] = Convert.ToInt32( strArray[ i ] );
				}
				return revs;
			}
			catch ( Exception eException )
			{
				MessageBox.Show( eException.ToString() );
				return null;
			}
		}
	}
}
