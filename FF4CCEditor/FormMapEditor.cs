/*
 * Lists map folders under a chosen data root, cuts each folder's .tm2 tile sheets into 16 by 16
 * grids of 32-pixel tiles, and renders a selected .cn2 map from two tile layers with optional
 * collision overlays and a background map. The opening path (constructor or open button) feeds
 * PrepareFolders and fillListViewFolders. Picking a folder decodes every sheet into the tileset
 * arrays and fills the map and background lists, so it must happen before a map can be drawn.
 * Picking a map runs FreeMemory, loadMapData, tileset selection, CreateLayer, CreateHitLayer,
 * CreateOutput and CreateOutputHit in that order, all sharing state through fields. The checkboxes
 * and the collision combo box then choose which composed bitmap the image box shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using Rainbow.ImgLib.Formats;
using Rainbow.ImgLib.Formats.Serialization;
using Rainbow.ImgLib.Formats.Serialization.Metadata;
using FF4CCEditor.Properties;

namespace FF4CCEditor 
{
	/// <summary>
	/// Window that owns every decoded tile, parsed map and rendered bitmap as fields, so each
	/// handler relies on state left by the handlers that ran before it.
	/// </summary>
	public class FormMapEditor : Form
	{
		/// <summary>
		/// A sheet holds tilesPerRow × tilesPerRow = 16 × 16 = 256 tiles, so each tileset row is
		/// allocated with exactly this many slots.
		/// </summary>
		private const int totalTiles = 256;
		private const int tilesPerRow = 16;
		/// <summary>
		/// Edge length of one tile in pixels: a sheet is read over 16 × 32 = 512 pixels each way,
		/// and a map W cells wide renders to W × 32 pixels.
		/// </summary>
		private const int pixel = 32;
		/// <summary>
		/// Set by CheckSpecialCase when the folder name contains wld_map; it routes the map handler
		/// to the branch that draws no collision layers.
		/// </summary>
		private bool worldmap;
		/// <summary>
		/// When true, CreateHitLayer also paints chest icons for chest codes, and the map handler
		/// passes it to CreateOutput so the first chest layer is composed between the two tile
		/// layers.
		/// </summary>
		private bool takarabako;
		private TextureFormat texture;
		private TextureFormatSerializer serializer;
		/// <summary>
		/// Outer index runs parallel to tilesetName, in the order Directory.GetFiles returned the
		/// .tm2 files; inner index is the tile number 0 to 255.
		/// </summary>
		private Image[][] tileset;
		/// <summary>
		/// Same layout as tileset, but parallel to tilesetNameBG, which holds only the sheets whose
		/// path contains "bg.".
		/// </summary>
		private Image[][] tilesetBG;
		/// <summary>
		/// tilesetBase, tilesetVar and tilesetAnm point at rows of tileset picked per map;
		/// CreateLayer draws a cell from one of them when the cell's tileset file byte is 0, 1 or
		/// 2.
		/// </summary>
		private Image[] tilesetBase;
		private Image[] tilesetVar;
		private Image[] tilesetAnm;
		/// <summary>
		/// Current parsed map; loadMapData replaces it, including when a background map is chosen,
		/// so map.Width and map.Height then belong to the background.
		/// </summary>
		private MapData map;
		private string[] tilesetName;
		private string[] mapsName;
		private string[] tilesetNameBG;
		private string[] mapsNameBG;
		/// <summary>
		/// Full paths of the selected folder's .cns files; loadMapData matches one to the map by
		/// name to fill the third and fourth collision arrays.
		/// </summary>
		private string[] hitsFiles;
		/// <summary>
		/// Full paths of subfolders that passed the PrepareFolders name filter.
		/// </summary>
		private ArrayList mapFolders;
		/// <summary>
		/// Rendered map layers, each W × 32 by H × 32 pixels; FreeMemory disposes them before a new
		/// folder or map is shown.
		/// </summary>
		private Image layer1;
		private Image layer2;
		/// <summary>
		/// layerHit to layerHit4 are rendered from HitCollission to HitCollission4 in that order.
		/// </summary>
		private Image layerHit;
		private Image layerHit2;
		private Image layerHit3;
		private Image layerHit4;
		private Image layer1bg;
		private Image layer2bg;
		/// <summary>
		/// outputHit n is output with layerHit n drawn over it; the display handlers show
		/// outputHit3 or outputHit4 when combo index 0 is selected and outputHit or outputHit2
		/// otherwise.
		/// </summary>
		private Image outputHit;
		private Image outputHit2;
		private Image outputHit3;
		private Image outputHit4;
		/// <summary>
		/// Chest icon layers produced next to each hit layer; only layerTakarabako is ever drawn
		/// into the composed map.
		/// </summary>
		private Image layerTakarabako;
		private Image layerTakarabako2;
		private Image layerTakarabako3;
		private Image layerTakarabako4;
		/// <summary>
		/// Composed map shown by default; null is the "no map loaded" test used by the save and
		/// display handlers, and FreeMemory resets it to null.
		/// </summary>
		private Image output;
		/// <summary>
		/// The map handler only assigns imageBox.Image while this is false.
		/// </summary>
		private bool animation;
		private System.ComponentModel.IContainer components = null;
		private Button btOpen;
		private Cyotek.Windows.Forms.ImageBox imageBox;
		private ListView listViewMaps;
		private ListView listViewFolders;
		private ProgressBar progressBarMapList;
		private ListView listViewBackgrounds;
		private MenuStrip menuStrip;
		private ToolStripMenuItem openMapFolderToolStripMenuItem;
		private ToolStripMenuItem openMapFolderToolStripMenuItem1;
		private ToolStripMenuItem saveMapAsPNGToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem aboutLicensesToolStripMenuItem;
		private CheckBox checkBoxHit;
		private CheckBox checkBoxHit2;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ComboBox cbCollisionsSelect;
		/// <summary>
		/// Data root that folder names from listViewFolders are joined back onto.
		/// </summary>
		private string folderPath = "";

		/// <summary>
		/// How OpenImportStream picks a serializer: Format reads the native texture, Metadata reads
		/// XML metadata, Unspecified tries native first and falls back to metadata.
		/// </summary>
		private enum TextureFormatMode
		{
			Format = 0,
			Metadata = 1,
			Unspecified = 2
		}

		/// <summary>
		/// Builds the controls, gives each list one header column in Details view, and scans path
		/// at once when it is not empty; scanning errors show a warning instead of failing
		/// construction.
		/// </summary>
		public FormMapEditor(string path)
		{
            InitializeComponent();
            imageBox.Text = "";
			ColumnHeader header1 = new ColumnHeader();
			ColumnHeader header2 = new ColumnHeader();
			ColumnHeader header3 = new ColumnHeader();
			header1.Text = "Maps Folders";
			header1.Name = "col1";
			header2.Text = "Maps";
			header2.Name = "col2";
			header3.Text = "Backgrounds";
			header3.Name = "col2";
            // Columns are 21 pixels narrower than the list views; the background column copies
            // listViewMaps' width, which InitializeComponent sets to 203 for both lists.
            header1.Width = listViewFolders.Width - 21;
            header2.Width = listViewMaps.Width - 21;
            header3.Width = listViewMaps.Width - 21;
			listViewFolders.Columns.Add(header1);
			listViewMaps.Columns.Add(header2);
			listViewBackgrounds.Columns.Add(header3);
			listViewFolders.Scrollable = true;
			listViewMaps.Scrollable = true;
			listViewBackgrounds.Scrollable = true;
            // Details view is what makes the header columns visible; it replaces the List view set
            // in InitializeComponent.
            listViewMaps.View = View.Details;
			listViewFolders.View = View.Details;
			listViewBackgrounds.View = View.Details;
            // Stays disabled until a map is shown from a folder that has background maps.
            listViewBackgrounds.Enabled = false;
			// Index 0 makes every display handler use the collisions loaded from the .cns file
			// (outputHit3 and outputHit4); the other index uses the collisions stored in the map
			// file.
			cbCollisionsSelect.SelectedIndex = 0;
			
			try
			{
				if(path != "")
				{
					folderPath = path;
					string[] folders = Directory.GetDirectories(path);
					PrepareFolders(folders);
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Detaches the image box first so it never paints a bitmap disposed below. Only output is
		/// reset to null, which is the field the other handlers check; the tile sheet bitmaps are
		/// not touched. Any exception is shown as a warning.
		/// </summary>
		private void FreeMemory()
		{
			try{
				imageBox.Image = null;
				if(layer1 != null){
					layer1.Dispose();
				}
				if(layer2 != null){
					layer2.Dispose();
				}
				if(layerHit != null){
					layerHit.Dispose();
				}
				if(layerHit2 != null){
					layerHit2.Dispose();
				}
				if(layerHit3 != null){
					layerHit3.Dispose();
				}
				if(layerHit4 != null){
					layerHit4.Dispose();
				}
				if(layer1bg != null){
					layer1bg.Dispose();
				}
				if(layer2bg != null){
					layer2bg.Dispose();
				}
				if(outputHit != null){
					outputHit.Dispose();
				}
				if(outputHit2 != null){
					outputHit2.Dispose();
				}
				if(outputHit3 != null){
					outputHit3.Dispose();
				}
				if(outputHit4 != null){
					outputHit4.Dispose();
				}
				if(output != null){
					output.Dispose();
					output = null;
				}
				if(layerTakarabako != null){
					layerTakarabako.Dispose();
				}
				if(layerTakarabako2 != null){
					layerTakarabako2.Dispose();
				}
				if(layerTakarabako3 != null){
					layerTakarabako3.Dispose();
				}
				if(layerTakarabako4 != null){
					layerTakarabako4.Dispose();
				}					
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/*Button open clicked*/
        private void btOpen_Click(object sender, EventArgs e)
        {
        	// Also wired to the File menu's open item. Cancelling leaves folderPath and the lists
        	// as they were; a chosen path replaces folderPath before PrepareFolders, so later
        	// folder picks join onto the new root.
        	try
        	{
	        	FolderBrowserDialog fdl = new System.Windows.Forms.FolderBrowserDialog();
				DialogResult res = fdl.ShowDialog();
			    if(res == DialogResult.OK)
				{
					string path = fdl.SelectedPath;
					folderPath = path;
					string[] folders = Directory.GetDirectories(path);
					PrepareFolders(folders);
				}
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }

		/// <summary>
		/// Keeps a subfolder when its full path contains one of the three prefixes and does not
		/// contain "_char"; for example "...\fld_town" is kept and "...\CN_town_char" is dropped.
		/// The test runs on the whole path, so a match in a parent directory name also counts.
		/// </summary>
		private void PrepareFolders(string[] folders)
		{
			try
			{
				// A fresh list on each call, so opening another root replaces the previous folders
				// instead of appending to them.
				mapFolders = new ArrayList();
				foreach (string folderMap in folders)
				{
					if(folderMap.Contains("CN_") || folderMap.Contains("fld_") || folderMap.Contains("wld_"))
					{
						if(!folderMap.Contains("_char"))
						{
							mapFolders.Add(folderMap);
						}
					}
				}
				fillListViewFolders(mapFolders);
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void fillListViewFolders(ArrayList list)
		{
			try
			{
				listViewFolders.Items.Clear();
				foreach (var value in list)
				{	
					string fileAux = value.ToString();
					// Keeps only the subfolder name. listViewFolders_SelectedIndexChanged joins it
					// back onto folderPath.
					ListViewItem item = new ListViewItem(new string[]{Path.GetFileName(fileAux)});	
					listViewFolders.Items.Add(item);
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// With bg false it rebuilds the map list; with bg true it rebuilds the background list
		/// with a leading "No Background" row, so background row n corresponds to mapsNameBG[n -
		/// 1].
		/// </summary>
		private void fillListView(string[] files, bool bg = false)
		{
			try
			{
				if(!bg){
					listViewMaps.Items.Clear();
					foreach (string fileName in files)
					{	
						// Splitting on both separators leaves the file name with its extension as
						// the last piece.
						string[] list = fileName.Split('\\', '/');
						ListViewItem item = new ListViewItem(new string[]{list[list.Length - 1]});
						listViewMaps.Items.Add(item);
					}
				}else{
					listViewBackgrounds.Items.Clear();
					ListViewItem item = new ListViewItem(new string[]{"No Background"});
					listViewBackgrounds.Items.Add(item);
					foreach (string fileName in files)
					{	
						string[] list = fileName.Split('\\', '/');
						ListViewItem item1 = new ListViewItem(new string[]{list[list.Length - 1]});
						listViewBackgrounds.Items.Add(item1);
					}
				}			
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				progressBarMapList.Visible = false;
			}
		}

        /// <summary>
        /// Opens one sheet file and hands it to OpenImportStream; the stream is closed after
        /// decoding, and a failure for one file is reported without stopping the caller's loop over
        /// the folder.
        /// </summary>
        private void openTiles(string name, TextureFormatMode mode, int i = 0, bool bg = false) 
        {		
        	try
			{
				using (Stream stream = File.OpenRead(name))
				{
					OpenImportStream(stream, name, mode, i, bg);
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }

		/// <summary>
		/// Finds a serializer for the stream, decodes it, and passes the texture to SetTexture with
		/// the tileset slot i and the bg flag.
		/// </summary>
		private void OpenImportStream(Stream stream, string fullPath, TextureFormatMode mode, int i = 0, bool bg = false)
		{
			TextureFormatSerializer serializer = null;
			MetadataReader metaReader = null;
			if (mode == TextureFormatMode.Format)
			{
				serializer = TextureFormatSerializerProvider.FromStream(stream);
			}
			else if (mode == TextureFormatMode.Metadata)
			{
				metaReader = XmlMetadataReader.Create(stream);
				serializer = TextureFormatSerializerProvider.FromMetadata(metaReader);
			}
			else // Unspecified
			{
				// Check if the input stream is using native texture format
				serializer = TextureFormatSerializerProvider.FromStream(stream);
				// Fixing mode here makes the switch below open the stream natively; it is changed
				// to Metadata only when the native probe finds nothing.
				mode = TextureFormatMode.Format;
				if (serializer == null)
				{
					// Check if the input stream is using metadata format
					metaReader = XmlMetadataReader.Create(stream);
					serializer = TextureFormatSerializerProvider.FromMetadata(metaReader);
					mode = TextureFormatMode.Metadata;
				}
			}

			// Check if there are any serializer found to handle the input stream
			if (serializer == null)
			{
				MessageBox.Show("Unsupported file format!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				if (metaReader != null)
					metaReader.Dispose();
				return;
			}

			switch (mode)
			{
				case TextureFormatMode.Format:
					SetTexture(serializer.Open(stream), i, bg);
					break;
				case TextureFormatMode.Metadata:
					// Import is given the file's directory and base name so the metadata path can
					// resolve data stored next to the file.
					SetTexture(serializer.Import(metaReader, Path.GetDirectoryName(fullPath), Path.GetFileNameWithoutExtension(fullPath)), i, bg);
					break;
				default:
					// Unreachable: by this point mode is always Format or Metadata.
					throw new Exception("Should never happen!");
			}

			if (metaReader != null)
				metaReader.Dispose();

			this.serializer = serializer;
		}

		/// <summary>
		/// Treats the texture as TIM2 and turns swizzling on before GetImage, so the tiles are cut
		/// from the image produced with that setting; a texture of another type fails the cast and
		/// openTiles reports it.
		/// </summary>
		private void SetTexture(TextureFormat tex, int i = 0, bool bg = false)
		{			
			texture = tex;
			((TIM2Texture)texture).Swizzled = true;
			divideTiles(texture.GetImage(), i, bg);
		}

		/// <summary>
		/// Cuts a 512 × 512 sheet into 256 tiles of 32 × 32 and stores them in tileset or, when bg
		/// is true, tilesetBG, at row tilesetNumber.
		/// </summary>
		private void divideTiles(Image image, int tilesetNumber, bool bg = false)
        {
			try
			{
				if(!bg)
				{
					for (int i = 0; i < tilesPerRow; i++)
			        {
			            for (int j = 0; j < tilesPerRow; j++)
			            {
			                // i is the column and j the row, so tiles are numbered row by row:
			                // column 3, row 2 gives 2 × 16 + 3 = 35, copied from the source
			                // rectangle at (96, 64).
			                int currTile = j * tilesPerRow + i;
			                tileset[tilesetNumber][currTile] = new Bitmap(pixel, pixel);
			                Graphics GImage = Graphics.FromImage(tileset[tilesetNumber][currTile]);
			                {
			                    GImage.DrawImage(image,
			                        new Rectangle(0, 0, pixel, pixel),
			                        new Rectangle(i * pixel, j * pixel, pixel, pixel), GraphicsUnit.Pixel);
			                }
			                // Only the Graphics is released; the tile bitmap stays in the array
			                // for CreateLayer to draw.
			                GImage.Dispose();
			            }
			        }
				}else{
					for (int i = 0; i < tilesPerRow; i++)
			        {
			            for (int j = 0; j < tilesPerRow; j++)
			            {
			                int currTile = j * tilesPerRow + i;
			                tilesetBG[tilesetNumber][currTile] = new Bitmap(pixel, pixel);
			                Graphics GImage2 = Graphics.FromImage(tilesetBG[tilesetNumber][currTile]);
			                {
			                    GImage2.DrawImage(image,
			                        new Rectangle(0, 0, pixel, pixel),
			                        new Rectangle(i * pixel, j * pixel, pixel, pixel), GraphicsUnit.Pixel);
			                }
			                GImage2.Dispose();
			            }
			        }
				}	
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
        }
		
		/// <summary>
		/// Renders the selected map from scratch and picks the image to show.
		/// </summary>
		private void listViewMaps_SelectedIndexChanged(object sender, EventArgs e)
		{	
			try
			{
				if (listViewMaps.SelectedIndices.Count > 0)
				{
				    int curItem = listViewMaps.SelectedIndices[0];
				    // Cleared before CheckSpecialCase, which is the only place that sets it.
				    worldmap = false;
				    // Old bitmaps are disposed before new ones are assigned to the same fields.
				    FreeMemory();
				    // Fills map, whose arrays and size CreateLayer, CreateHitLayer and the
				    // composing steps read below.
				    loadMapData(mapsName[curItem]);
				    // CheckSpecialCase assigns the three tileset fields for listed maps and
				    // returns true; otherwise PrepareTileset picks them by name score.
				    if(!CheckSpecialCase())
				    	PrepareTileset(mapsName[curItem]);
				    if(!worldmap)
				    {
				    	CreateLayer(map, tilesetBase, tilesetVar, tilesetAnm, map.Width, map.Height, 1);
				    	CreateLayer(map, tilesetBase, tilesetVar, tilesetAnm, map.Width, map.Height, 2);
				    	CreateHitLayer(map, map.Width, map.Height);
				    	CreateHitLayer(map, map.Width, map.Height, 1);
				    	CreateHitLayer(map, map.Width, map.Height, 2);
				    	CreateHitLayer(map, map.Width, map.Height, 3);
						// Must run before CreateOutputHit, which draws each collision layer over
						// output.
						CreateOutput(layer1, layer2, map.Width, map.Height, false, takarabako);
						CreateOutputHit(output, layerHit, map.Width, map.Height, 0);
						CreateOutputHit(output, layerHit2, map.Width, map.Height, 1);
						CreateOutputHit(output, layerHit3, map.Width, map.Height, 2);
						CreateOutputHit(output, layerHit4, map.Width, map.Height, 3);
						imageBox.GridColor = Color.Black;
						imageBox.GridColorAlternate = Color.Black;
						// checkBoxHit shows the main collisions and checkBoxHit2 the alternate
						// ones; combo index 0 takes the .cns based pair and any other index the
						// pair stored in the map file.
						if(!animation){
							if (checkBoxHit.Checked) 
							{
				        		if(cbCollisionsSelect.SelectedIndex == 0)
				        			imageBox.Image = outputHit3;
				        		else
				        			imageBox.Image = outputHit;
				        	}
							else if (checkBoxHit2.Checked) 
							{
				        		if(cbCollisionsSelect.SelectedIndex == 0)
				        			imageBox.Image = outputHit4;
				        		else
				        			imageBox.Image = outputHit2;
				        	}
					    	else 
					    	{
					    		imageBox.Image = output;
					    	}
					    }
						// mapsNameBG was filled by the folder handler, so backgrounds are offered
						// only when that folder had background maps.
						if(mapsNameBG.Length > 0)
							listViewBackgrounds.Enabled = true;
				    }
				    else
				    {
				    	// World map path: CheckSpecialCase returned true without assigning
				    	// tilesets, so PrepareTileset runs here; no collision layers are built and
				    	// output is shown whatever the checkboxes say.
				    	PrepareTileset(mapsName[curItem]);
				    	CreateLayer(map, tilesetBase, tilesetVar, tilesetAnm, map.Width, map.Height, 1);
				    	CreateLayer(map, tilesetBase, tilesetVar, tilesetAnm, map.Width, map.Height, 2);
				    	CreateOutput(layer1, layer2, map.Width, map.Height, false);
				    	imageBox.GridColor = Color.Black;
						imageBox.GridColorAlternate = Color.Black;
						imageBox.Image = output;
				    }
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}			
		}

		/// <summary>
		/// Table of folder and map name fragments that need a named tileset family instead of the
		/// PrepareTileset score. For a match it scans every sheet name and assigns base, var and
		/// anm; a later block that also matches overwrites earlier assignments, and a family with
		/// no matching sheet leaves that field at its previous value. With no folder row selected,
		/// SelectedItems[0] throws and the method reports it and returns false.
		/// </summary>
		private bool CheckSpecialCase()
		{
			bool specialCase = false;			
			try
			{
				// Matching is Contains on the list text, so for example folder "CN_CaiD" with map
				// "town_CaiD_01.cn2" selects the sheets whose names contain the town_a fragments.
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_CaiD"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("town_CaiD_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("town_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("town_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("town_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}					
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_cid2"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("town_cid_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("town_e_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("town_e_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("town_e_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
					if(listViewMaps.SelectedItems[0].Text.Contains("town_cid_02"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("town_g_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("town_g_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("town_g_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}					
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_developer_room"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("underground_developer_room"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("llusiontown_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("llusiontown_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("llusiontown_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}	 
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_edge"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("llusiontown_edge_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("underground_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
					if(listViewMaps.SelectedItems[0].Text.Contains("castle1_edge_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("castle2_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("castle2_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("castle2_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}		
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_fabul2"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("ship_fabul_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("ship_b_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("ship_b_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("ship_b_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_lunar_ruins1"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("cave1_lunar_ruins_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("cave1_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("cave1_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("cave1_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_lunar_ruins2"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("llusiontown_lunar_ruins_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("underground_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_lunar_ruins5"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("town_lunar_ruins_05"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("town_f_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("town_f_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("town_f_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_memory_floor1"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("cave1_memory_floor_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("cave1_b_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("cave1_b_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("cave1_b_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
					if(listViewMaps.SelectedItems[0].Text.Contains("cave1_memory_floor_05"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("cave1_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("cave1_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("cave1_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_memory_floor2"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("llusiontown_memory_floor_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("underground_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}	
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_mist_village"))
				{
					// Several maps of the same folder share one tileset family.
					if(listViewMaps.SelectedItems[0].Text.Contains("town_mist_01") || listViewMaps.SelectedItems[0].Text.Contains("town_mist_03") || listViewMaps.SelectedItems[0].Text.Contains("town_mist_04") || listViewMaps.SelectedItems[0].Text.Contains("town_mist_05"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("town_c_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("town_c_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("town_c_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}	
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_passage_eidolons"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("llusiontown_passage_eidolons_"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("underground_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("underground_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_ta_event2"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("ship_ta_event_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("ship_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("ship_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("ship_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}	
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_ta_ship"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_02") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_03") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_04") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_05") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_06") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_10") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_11") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_12") || listViewMaps.SelectedItems[0].Text.Contains("ship_ta_ship_15"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("ship_b_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("ship_b_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("ship_b_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}	
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_true_moon2"))
				{
					if((listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_01") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_02") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_15")))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("moonway_c_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("moonway_c_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("moonway_c_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
					if((listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_03") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_04") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_05") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon2_16")))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("moonway_d_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("moonway_d_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("moonway_d_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_true_moon1"))
				{
					if((listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_01") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_02") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_03") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_04") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_05") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_06") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_07") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_08") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_09") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_10") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_11") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_12") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_13") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_14") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_15") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_16") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_17") || listViewMaps.SelectedItems[0].Text.Contains("moonway_true_moon1_18")))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("moonway_a_base"))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("moonway_a_var"))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("moonway_a_anm"))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				// These fragments include the trailing dot, so only a name where the fragment is
				// followed directly by '.' matches; running after the earlier block for this
				// folder, its assignments take precedence when both match.
				if(listViewFolders.SelectedItems[0].Text.Contains("CN_ta_event2"))
				{
					if(listViewMaps.SelectedItems[0].Text.Contains("ship_ta_event_01"))
					{
						specialCase = true;
						for(int i = 0; i < tilesetName.Length; i++)
						{
							if(tilesetName[i].Contains("ship_a_base."))
							{
								tilesetBase = tileset[i];
							}
							if(tilesetName[i].Contains("ship_a_var."))
							{
								tilesetVar = tileset[i];
							}
							if(tilesetName[i].Contains("ship_a_anm."))
							{
								tilesetAnm = tileset[i];
							}
						}
					}
				}
				// Returns true so the caller does not run PrepareTileset for the normal path; the
				// world map branch calls it itself.
				if(listViewFolders.SelectedItems[0].Text.Contains("wld_map"))
				{
					worldmap = true;
					specialCase = true;
				}
				return specialCase;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		/// <summary>
		/// Scores each sheet by how many of the map name's underscore pieces, each followed by '_',
		/// occur in the sheet name. Example: map "town_mist_02.cn2" gives pieces town, mist,
		/// 02.cn2, and sheet "town_c_base.tm2" scores 1 for "town_". A sheet is chosen only when
		/// its score is strictly greater than the best so far, so the first highest score wins ties
		/// and a sheet scoring 0 is never chosen, leaving the field at its previous value.
		/// </summary>
		private void PrepareTileset(string fileMapA)
		{
			try
			{
				string[] fileMapAux = fileMapA.Split('\\', '/');
				string fileMap = fileMapAux[fileMapAux.Length - 1];
				int[] count = new int[tilesetName.Length];
				for(int i = 0; i < count.Length; i++)
				{
					count[i] = 0;
				}
				string[] files = fileMap.Split('_');
				for(int i = 0; i < tilesetName.Length; i++)
				{	
					string[] file = tilesetName[i].Split('\\', '/');
					for(int j = 0; j < files.Length; j++)
					{
						// Each piece is used as a regex pattern, and Matches counts every
						// occurrence, so a piece appearing twice adds 2.
						count[i] += Regex.Matches(file[file.Length - 1], files[j] + "_").Count;
					}
				}
				int max1 = 0, max2 = 0, max3 = 0;
				// For listed background maps the score is ignored: any sheet named with base_bg.,
				// var_bg. or anm_bg. is taken, and the last one in tilesetName wins. These sheets
				// are in tileset because the folder handler loads every .tm2 there.
				bool specialCase = backgroundSpecialCase(fileMap);
				for(int i = 0; i < tilesetName.Length; i++)
				{
					if(!specialCase)
					{
						if(tilesetName[i].Contains("base.") && count[i] > max1)
						{
							tilesetBase = tileset[i];
							max1 = count[i];
						}
						if(tilesetName[i].Contains("var.") || tilesetName[i].Contains("variation."))
						{
							if(count[i] > max2)
							{
								tilesetVar = tileset[i];
								max2 = count[i];
							}
						}
						if(tilesetName[i].Contains("anm.") && count[i] > max3)
						{
							tilesetAnm = tileset[i];
							max3 = count[i];
						}
					}else
					{
						if(tilesetName[i].Contains("base_bg."))
						{
							tilesetBase = tileset[i];
							max1 = count[i];
						}
						if(tilesetName[i].Contains("var_bg."))
						{
							tilesetVar = tileset[i];
							max2 = count[i];
						}
						if(tilesetName[i].Contains("anm_bg."))
						{
							tilesetAnm = tileset[i];
							max3 = count[i];
						}						
					}					
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Reports whether the map file name contains one of the listed background base fragments,
		/// which switches PrepareTileset to picking sheets by their _bg. suffix.
		/// </summary>
		private bool backgroundSpecialCase(string fileMapBG)
		{
			bool val = false;
			if(fileMapBG.Contains("ship_a_base_bg") || fileMapBG.Contains("ship_b_base_bg") || fileMapBG.Contains("ship_c_base_bg") || fileMapBG.Contains("ship_d_base_bg") || fileMapBG.Contains("ship_e_base_bg") || fileMapBG.Contains("ship_f_base_bg") || fileMapBG.Contains("ship_g_base_bg") || fileMapBG.Contains("ship_h_base_bg")  || fileMapBG.Contains("ship_i_base_bg") || fileMapBG.Contains("last2_a_base_bg") || fileMapBG.Contains("last2_b_base_bg") || fileMapBG.Contains("last2_c_base_bg") || fileMapBG.Contains("last2_d_base_bg") || fileMapBG.Contains("last2_e_base_bg") || fileMapBG.Contains("last2_f_base_bg") || fileMapBG.Contains("machine2_a_base_bg") || fileMapBG.Contains("crystal2_a_base_bg") || fileMapBG.Contains("crystal2_b_base_bg") || fileMapBG.Contains("castle1_a_base_bg") || fileMapBG.Contains("moonway_a_base_bg"))
			{
				val =  true;
			}
			return val;
		}
		/*MAP FILE 
		first 4 bytes  width(2 bytes) and height(2 bytes), 4 to width * height * 2 + 3 layer 1 (tile index and tileset file, alternating),
		width * height * 2 + 4 to width * height * 4 + 3 layer 2 (tile index and tileset file, alternating),
		after this, the file can contain collisions and alternate collisions, each one with width * height   
		*/
		private void loadMapData(string fileName)
		{
			try
			{
				// Layer offsets follow the layout above. Example: a 20 × 15 map has 300 cells, so
				// layer 1 occupies bytes 4 to 603, layer 2 604 to 1203, collisions 1204 to 1503
				// and alternate collisions 1504 to 1803.
				byte[] file = File.ReadAllBytes(fileName);
				byte[] aux = new byte[2];
				int width = 0, height = 0;
				aux[0] = file[0];
				aux[1] = file[1];
				Enumerable.Reverse(aux);
				// BitConverter.ToInt16 reads aux in the machine's byte order, so on little-endian
				// hardware the bytes 0x14 0x00 give a width of 20.
				width = BitConverter.ToInt16(aux, 0);
				aux[0] = file[2];
				aux[1] = file[3];
				Enumerable.Reverse(aux);
				height = BitConverter.ToInt16(aux, 0);
				map = new MapData(width, height);
				int cont = 0;
				for(int i = 4; i < map.Width* map.Height * 2 + 4; i++)
				{
					// Layer data starts at the even offset 4, so even offsets hold a cell's tile
					// index and the following odd offset its tileset file; cont advances once per
					// pair.
					if(i % 2 == 0)
					{
						map.Layer1[cont] = Convert.ToInt32(file[i]);
					}else
					{
						map.Layer1File[cont] = Convert.ToInt32(file[i]);
						cont++;
					}
				}

				cont = 0;
				for(int i = map.Width * map.Height * 2 + 4; i < map.Width * map.Height * 4 + 4; i++)
				{
					if(i % 2 == 0)
					{
						map.Layer2[cont] = Convert.ToInt32(file[i]);
					}else
					{
						map.Layer2File[cont] = Convert.ToInt32(file[i]);
						cont++;
					}
				}

				cont = 0;
				// Each collision block is read only when the file extends past its start; a file
				// ending partway through a block throws and the catch reports it, keeping whatever
				// was already parsed into map.
				if(file.Length > map.Width* map.Height * 4 + 4)
				{
					for(int i = map.Width * map.Height * 4 + 4; i < map.Width* map.Height * 5 + 4; i++)
					{
						map.HitCollission[cont] = Convert.ToInt32(file[i]);
						cont++;
					}
					if(file.Length > map.Width* map.Height * 5 + 4)
					{
						cont = 0;
						for(int i = map.Width * map.Height * 5 + 4; i < map.Width* map.Height * 6 + 4; i++)
						{
							map.HitCollission2[cont] = Convert.ToInt32(file[i]);
							cont++;
						}	
					}
				}
				// Builds the key used to find the .cns file: everything after the first '_' with
				// the last 4 characters removed, so "town_mist_02.cn2" becomes "mist_02". A name
				// without '_' runs the index past the end and the catch reports it.
				string[] fileNameA = fileName.Split('\\', '/');
				string fileNameAux = fileNameA[fileNameA.Length - 1];
				string tempst = "";
				int count = 0; bool find = false;
				int i1 = 0;
				while(fileNameAux[i1] != '_')
				{
					i1++;
				}
				fileNameAux = fileNameAux.Remove(0, i1 + 1);
				fileNameAux = fileNameAux.Remove(fileNameAux.Length - 4);
				for(int i = 0; i < hitsFiles.Length; i++)
				{
					string[] hitFileParts = hitsFiles[i].Split('\\', '/');
					// Each .cns name loses its first 3 and last 8 characters, and the middle must
					// equal the map key exactly.
					tempst = hitFileParts[hitFileParts.Length - 1].Remove(0, 3);
					tempst = tempst.Remove(tempst.Length - 8);
					if(fileNameAux == tempst)
					{						
						count = i;
						find = true;
						// Pushing i to the end stops the loop, so the first matching .cns file is
						// used.
						i = hitsFiles.Length;
					}
				}
				// With no match, HitCollission3 and HitCollission4 stay as MapData created them.
				if(find)
				{
					byte[] file2 = File.ReadAllBytes(hitsFiles[count]);
					for(int i = 0; i < map.Width * map.Height; i++)
					{
						map.HitCollission3[i] = Convert.ToInt32(file2[i]);
					}
					// The second block is read only when the file holds at least 2 × W × H bytes.
					if(file2.Length >= map.Width * map.Height * 2)
					{
						for(int i = map.Width * map.Height; i < map.Width * map.Height * 2; i++)
						{
							map.HitCollission4[i - map.Width * map.Height] = Convert.ToInt32(file2[i]);
						}						
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Paints one collision array as colored 32-pixel squares, and chest icons when takarabako
		/// is set, into two bitmaps of map size. layer 0 to 2 pick HitCollission to HitCollission3,
		/// and any other value picks HitCollission4; a null array yields fully transparent bitmaps.
		/// </summary>
		private void CreateHitLayer(MapData mapData, int width, int height, int layer = 0)
		{
			try
			{
				Image image = new Bitmap(width * pixel, height * pixel);
				Image layerTak = new Bitmap(width * pixel, height * pixel);
				Graphics graphics = Graphics.FromImage(image);
				Graphics graphicsTa = Graphics.FromImage(layerTak);
				// Only a default; every branch below replaces it with the chosen collision array.
				int[] LayerA = new int[width * height];
				if(layer == 0){
					LayerA = mapData.HitCollission;
				}else if(layer == 1){
					LayerA = mapData.HitCollission2;
				}else if(layer == 2){
					LayerA = mapData.HitCollission3;
				}else{
					LayerA = mapData.HitCollission4;
				}
				int cont = 0;
				if(LayerA != null)
				{
					for (int i = 0; i < height; i++)
					{
						// continue inside the switch moves to the next pass of this inner loop,
						// whose increment still advances j and cont, so the cell is skipped
						// without losing its place.
						for (int j = 0; j < width; j++, cont++)
						{
							switch (LayerA[cont])
							{
								// Nothing
								case 0x00: continue;
								// Unpassable
								case 0x01:
									graphics.DrawImage(Resources.redTileT, new Point(j * pixel, i * pixel));
									break;
								// Codes 0x20 to 0x29 draw green, plus a closed chest icon when
								// enabled; 0x50 draws blue with an open chest icon; any other
								// nonzero code draws blue.
								case 0x20:
								case 0x21:
								case 0x22:
								case 0x23:
								case 0x24:
								case 0x25:
								case 0x26:
								case 0x27:
								case 0x28:
								case 0x29:
									if(takarabako){
										graphicsTa.DrawImage(Resources.takarabako, new Point(j * pixel, i * pixel));
									}
									graphics.DrawImage(Resources.greenTileT, new Point(j * pixel, i * pixel));
									break;
								case 0x50:
									if(takarabako){
										graphicsTa.DrawImage(Resources.takarabakoOPEN, new Point(j * pixel, i * pixel));
									}
									graphics.DrawImage(Resources.blueTileT, new Point(j * pixel, i * pixel));
									break;
								default:
									graphics.DrawImage(Resources.blueTileT, new Point(j * pixel, i * pixel));
									break;
							}
						}							
					}
				}
				// Results go to the pair of fields matching the array chosen above, which
				// CreateOutputHit and CreateOutput read later.
				if(layer == 0)
				{
					layerHit = image;
					layerTakarabako = layerTak;
				}else if(layer == 1)
				{
					layerHit2 = image;
					layerTakarabako2 = layerTak;
				}else if(layer == 2)
				{
					layerHit3 = image;
					layerTakarabako3 = layerTak;
				}else{
					layerHit4 = image;
					layerTakarabako4 = layerTak;
				}
				graphics.Dispose();
				graphicsTa.Dispose();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		/*
		Draw the layer, taking each tile from the base, variation or animation tileset given by its tileset file value
		*/
		private void CreateLayer(MapData mapData, Image[] imageArray, Image[] imageArray2, Image[] imageArray3, int width, int height, int layer, bool bg = false) 
		{
			// Cells are drawn row by row at (column × 32, row × 32), taking tile LayerA[cell] from
			// the sheet named by LayerAF[cell]. A layer value other than 1 or 2 keeps the
			// zero-filled arrays, so every cell gets base tile 0; a tileset file byte other than
			// 0, 1 or 2 leaves the cell transparent.
			try
			{
				Image image = new Bitmap(width * pixel, height * pixel);
				Graphics graphics = Graphics.FromImage(image);
				int[] LayerA = new int[width * height];
				int[] LayerAF = new int[width * height];
				switch (layer)
				{
					case 1: 
						LayerA = mapData.Layer1;
						LayerAF = mapData.Layer1File;
						break;
					case 2: 
						LayerA = mapData.Layer2;
						LayerAF = mapData.Layer2File;
						break;
				}
				int cont = 0;
				for (int i = 0; i < height; i++)
				{
					for (int j = 0; j < width; j++, cont++)
					{
						switch (LayerAF[cont])
						{
							case 0:								
								graphics.DrawImage(imageArray[LayerA[cont]], new Point(j * pixel, i * pixel));
								break;
							case 1:								
								graphics.DrawImage(imageArray2[LayerA[cont]], new Point(j * pixel, i * pixel));
								break;
							case 2:								
								graphics.DrawImage(imageArray3[LayerA[cont]], new Point(j * pixel, i * pixel));
								break;
						}
					}
				}
				// bg chooses whether the result goes to the map fields or to the background fields
				// that CreateOutput composes under the map.
				if(!bg)
				{
					switch (layer)
					{
						case 1: 
							layer1 = image;
							break;
						case 2: 
							layer2 = image;
							break;
					}	
				}else{
					switch (layer)
					{
						case 1: 
							layer1bg = image;
							break;
						case 2: 
							layer2bg = image;
							break;
					}	
				}
				graphics.Dispose();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Draws a collision layer over the composed map at the origin and stores the result in the
		/// outputHit field chosen by hit, with 3 or higher going to outputHit4; image1 is output,
		/// so CreateOutput must have run first.
		/// </summary>
		private void CreateOutputHit(Image image1, Image image2, int width, int height, int hit = 0)
		{
			try
			{
				Image image3 = new Bitmap(width * pixel, height * pixel);
				Graphics graphics1 = Graphics.FromImage(image3);
				graphics1.DrawImage(image1, new Point(0, 0));
				graphics1.DrawImage(image2, new Point(0, 0));
				if(hit == 0){
					outputHit = image3;
				}else if(hit == 1){
					outputHit2 = image3;
				}else if(hit == 2){
					outputHit3 = image3;
				}else{
					outputHit4 = image3;
				}
				graphics1.Dispose();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Stacks image2 over image1, with the first chest layer between them when takarabako is
		/// set. When image1 has the larger area, image2 is shifted right by half the width
		/// difference: a 1280-pixel background under a 640-pixel map gives div = (1280 - 640) / 2 =
		/// 320. The takarabako parameter here hides the field of the same name.
		/// </summary>
		private void CreateOutput(Image image1, Image image2, int width, int height, bool bg = false, bool takarabako = false)
		{
			try
			{
				Image image3 = new Bitmap(width * pixel, height * pixel);
				Graphics graphics1 = Graphics.FromImage(image3);
				int div = 0;
				if(image1.Width * image1.Height > image2.Width * image2.Height)
				{
					div = (image1.Width - image2.Width)/2;	
				}
				graphics1.DrawImage(image1, new Point(0, 0));
				if(takarabako){
					graphics1.DrawImage(layerTakarabako, new Point(0, 0));
				}
				graphics1.DrawImage(image2, new Point(div, 0));
				if(!bg)
				{
					output = image3;
				}else{
					// In background mode the composed background becomes the bottom image and the
					// current map output is laid over it, centred by div; that second call, with
					// bg false, stores the result in output.
					CreateOutput(image3, output, width, height, false);	
				}
				graphics1.Dispose();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Loads one folder: frees the map bitmaps, lists its files, and decodes every tile sheet
		/// before any map can be drawn. Paths are joined with a backslash onto folderPath.
		/// </summary>
		private void listViewFolders_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (listViewFolders.SelectedIndices.Count > 0)
				{
					int curItem = listViewFolders.SelectedIndices[0];
				    FreeMemory();		    
				    string folder = folderPath + @"\" + listViewFolders.Items[curItem].Text.ToString();
				    string[] tileFiles = Directory.GetFiles(folder, "*.tm2");
				    // Files whose path contains "bg." are background maps and are kept out of the
				    // map list; tileFiles has no such filter, so background sheets are decoded
				    // into tileset as well as tilesetBG.
				    string[] mapFiles = Directory.GetFiles(folder, "*.cn2").Where(item => !item.Contains("bg.")).ToArray();
				    string[] tileFilesBG = Directory.GetFiles(folder, "*.tm2").Where(item => item.Contains("bg.")).ToArray();
				    string[] mapFilesBG = Directory.GetFiles(folder, "*.cn2").Where(item => item.Contains("bg.")).ToArray();
				    string[] hitFiles = Directory.GetFiles(folder, "*.cns");
				    fillListView(mapFiles);
				    listViewBackgrounds.Enabled = false;
			    	listViewBackgrounds.Items.Clear();
				    if(mapFilesBG.Length > 0){	
			    		fillListView(mapFilesBG, true);
			    	}
				    // Rows are allocated here because divideTiles writes into tileset[i] and
				    // tilesetBG[i] directly.
				    tileset = new Image[tileFiles.Length][];
				    tilesetBG = new Image[tileFilesBG.Length][];
				    tilesetName = tileFiles;
				    mapsName = mapFiles;
				    tilesetNameBG = tileFilesBG;
				    mapsNameBG = mapFilesBG;
				    hitsFiles = hitFiles;
				    progressBarMapList.Visible = true;
				    for(int i = 0; i < tileFiles.Length; i++)
				    {
				    	tileset[i]  = new Image[totalTiles];
				    	openTiles(tileFiles[i], TextureFormatMode.Unspecified, i);
				    	// Progress is set before the next file: with 5 sheets it shows 0, 20, 40,
				    	// 60 and 80 before the bar is hidden.
				    	progressBarMapList.Value = 100 * i/tileFiles.Length;
				    }
				    progressBarMapList.Visible = false;
				    for(int i = 0; i < tileFilesBG.Length; i++)
				    {
				    	tilesetBG[i]  = new Image[totalTiles];
				    	openTiles(tileFilesBG[i], TextureFormatMode.Unspecified, i, true);
				    }
				}
			}
			catch(Exception a)
			{
				MessageBox.Show(a.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);		
				progressBarMapList.Visible = false;			
			}
		}

		/// <summary>
		/// Re-composes the current map with the chosen background and rebuilds the four collision
		/// views on top. The collision layers come from the last map render and are not rebuilt
		/// here.
		/// </summary>
		private void listViewBackgrounds_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (listViewBackgrounds.SelectedIndices.Count > 0)
				{
				    int curItem = listViewBackgrounds.SelectedIndices[0];
				    if(curItem == 0){
					    // A background chosen before replaced map, so the map's own data is
					    // loaded again.
					    loadMapData(mapsName[listViewMaps.SelectedIndices[0]]);
						CreateOutput(layer1, layer2, map.Width, map.Height, false);	
				    }else{
					    // Replaces map and the three tileset fields with the background's, then
					    // renders it into layer1bg and layer2bg; CreateOutput in bg mode puts the
					    // existing output on top.
					    loadMapData(mapsNameBG[curItem-1]);
					    PrepareTileset(mapsNameBG[curItem-1]);
				    	CreateLayer(map, tilesetBase, tilesetVar, tilesetAnm, map.Width, map.Height, 1, true);
				    	CreateLayer(map, tilesetBase, tilesetVar, tilesetAnm, map.Width, map.Height, 2, true);
				    	CreateOutput(layer1bg, layer2bg, map.Width, map.Height, true);
				    }
					// Collision overlays are redrawn on the new output, so they follow whichever
					// composition was just made.
					CreateOutputHit(output, layerHit, map.Width, map.Height, 0);
					CreateOutputHit(output, layerHit2, map.Width, map.Height, 1);
					CreateOutputHit(output, layerHit3, map.Width, map.Height, 2);
					CreateOutputHit(output, layerHit4, map.Width, map.Height, 3);
					imageBox.GridColor = Color.Black;
					imageBox.GridColorAlternate = Color.Black;
				    if (checkBoxHit.Checked) 
				    {
			    		if(cbCollisionsSelect.SelectedIndex == 0)
			    			imageBox.Image = outputHit3;
			    		else
			    			imageBox.Image = outputHit;
			    	}
				    else if (checkBoxHit2.Checked) 
				    {
			    		if(cbCollisionsSelect.SelectedIndex == 0)
			    			imageBox.Image = outputHit4;
			    		else
			    			imageBox.Image = outputHit2;
			    	}
			    	else 
			    	{
			    		imageBox.Image = output;
			    	}
				}
			}
			catch(Exception a)
			{
				MessageBox.Show(a.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Releases the map bitmaps before ending the application.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FreeMemory();
			Application.Exit();
		}

		/// <summary>
		/// Writes the composed map (without collision overlays) as PNG; with no map composed it
		/// only shows a warning.
		/// </summary>
		private void saveMapAsPNGToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if(output != null)
				{
					SaveFileDialog saveFileDialog1 = new SaveFileDialog();
					saveFileDialog1.Filter = "PNG Image|*.png";
					saveFileDialog1.Title = "Save map as an Image File";
					// The suggested file name is the selected map's entry without its extension, so
					// the dialog adds .png. This throws when no map row is selected, and the catch
					// reports it.
					saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(listViewMaps.SelectedItems[0].Text);
					if(saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
					{						
						output.Save(saveFileDialog1.FileName, ImageFormat.Png);
					}
				}else
				{					
					MessageBox.Show("No map loaded", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        /// <summary>
        /// The two collision checkboxes exclude each other. Unchecking checkBoxHit2 here first runs
        /// its handler, which shows output; the assignment below then replaces that with the
        /// collision image, so this order leaves the right image on screen.
        /// </summary>
        private void checkBoxHit_CheckedChanged(object sender, EventArgs e)
        {
        	if (checkBoxHit.Checked) 
			{
				checkBoxHit2.Checked = false;
				if (output != null)
				{
	        		if(cbCollisionsSelect.SelectedIndex == 0)
	        			imageBox.Image = outputHit3;
	        		else
	        			imageBox.Image = outputHit;
				}
        	}
			else if (output != null)
			{
        		imageBox.Image = output;
        	}
        }

		/// <summary>
		/// Mirror of the checkBoxHit handler for the alternate collisions, with the same ordering
		/// of the uncheck before the image change.
		/// </summary>
		private void checkBoxHit2_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxHit2.Checked) 
			{
				checkBoxHit.Checked = false;
				if (output != null)
				{
	        		if(cbCollisionsSelect.SelectedIndex == 0)
	        			imageBox.Image = outputHit4;
	        		else
	        			imageBox.Image = outputHit2;
				}
        	}
			else if (output != null)
			{
        		imageBox.Image = output;
        	}
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FreeMemory();
			this.Close();
		}

        /// <summary>
        /// Shows the about dialog modally and disposes it once it is closed.
        /// </summary>
        private void aboutLicensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Form about = new FormAbout();
	        about.ShowDialog();
	        about.Close();
	        about.Dispose();
        }

        /// <summary>
        /// Applies the same choice as the other display code: index 0 means outputHit3 or
        /// outputHit4, other indices outputHit or outputHit2, and output when neither checkbox is
        /// checked. Nothing changes while no map is composed.
        /// </summary>
        private void cbCollisionsSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
        	if(cbCollisionsSelect.SelectedIndex == 0)
        	{
        		if (checkBoxHit.Checked) 
				{
					if (output != null)
					{
	        			imageBox.Image = outputHit3;
					}
	        	}
				else if (output != null)
				{
	        		if (checkBoxHit2.Checked) 
					{
		        		imageBox.Image = outputHit4;
		        	}
		        	else
		        		imageBox.Image = output;
	        	}
        	}else
        	{
        		if (checkBoxHit.Checked) 
				{
					if (output != null)
					{
	        			imageBox.Image = outputHit;
					}
	        	}
				else if (output != null)
				{
	        		if (checkBoxHit2.Checked) 
					{
		        		imageBox.Image = outputHit2;
		        	}
		        	else
		        		imageBox.Image = output;
	        	}
        	}
        }

		/// <summary>
		/// Releases only the designer components; the map bitmaps are released by FreeMemory
		/// through the menu handlers.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the controls and wires their events; the open button and the File
		/// menu's open item share btOpen_Click. The three lists allow a single selection, which is
		/// why the handlers read only SelectedIndices[0].
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMapEditor));
			this.btOpen = new Button();
			this.imageBox = new Cyotek.Windows.Forms.ImageBox();
			this.listViewMaps = new ListView();
			this.listViewFolders = new ListView();
			this.progressBarMapList = new ProgressBar();
			this.listViewBackgrounds = new ListView();
			this.menuStrip = new MenuStrip();
			this.openMapFolderToolStripMenuItem = new ToolStripMenuItem();
			this.openMapFolderToolStripMenuItem1 = new ToolStripMenuItem();
			this.saveMapAsPNGToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.aboutToolStripMenuItem = new ToolStripMenuItem();
			this.aboutLicensesToolStripMenuItem = new ToolStripMenuItem();
			this.checkBoxHit = new CheckBox();
			this.checkBoxHit2 = new CheckBox();
			this.cbCollisionsSelect = new ComboBox();
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOpen
			// 
			this.btOpen.Location = new Point(840, 12);
			this.btOpen.Name = "btOpen";
			this.btOpen.Size = new Size(203, 23);
			this.btOpen.TabIndex = 1;
			this.btOpen.Text = "Open Data Folder";
			this.btOpen.UseVisualStyleBackColor = true;
			this.btOpen.Click += new EventHandler(this.btOpen_Click);
			// 
			// imageBox
			// 
			this.imageBox.Location = new Point(8, 27);
			this.imageBox.Name = "imageBox";
			this.imageBox.Size = new Size(826, 501);
			this.imageBox.TabIndex = 2;
			this.imageBox.Text = "Map";
			// 
			// listViewMaps
			// 
			this.listViewMaps.Location = new Point(840, 169);
			this.listViewMaps.MultiSelect = false;
			this.listViewMaps.Name = "listViewMaps";
			this.listViewMaps.Size = new Size(203, 159);
			this.listViewMaps.TabIndex = 3;
			this.listViewMaps.UseCompatibleStateImageBehavior = false;
			this.listViewMaps.View = View.List;
			this.listViewMaps.SelectedIndexChanged += new EventHandler(this.listViewMaps_SelectedIndexChanged);
			// 
			// listViewFolders
			// 
			this.listViewFolders.Location = new Point(840, 41);
			this.listViewFolders.MultiSelect = false;
			this.listViewFolders.Name = "listViewFolders";
			this.listViewFolders.Size = new Size(203, 122);
			this.listViewFolders.TabIndex = 6;
			this.listViewFolders.UseCompatibleStateImageBehavior = false;
			this.listViewFolders.View = View.List;
			this.listViewFolders.SelectedIndexChanged += new EventHandler(this.listViewFolders_SelectedIndexChanged);
			// 
			// progressBarMapList
			// 
			this.progressBarMapList.Location = new Point(840, 305);
			this.progressBarMapList.Name = "progressBarMapList";
			this.progressBarMapList.Size = new Size(167, 23);
			this.progressBarMapList.TabIndex = 7;
			this.progressBarMapList.Visible = false;
			// 
			// listViewBackgrounds
			// 
			this.listViewBackgrounds.Location = new Point(840, 334);
			this.listViewBackgrounds.MultiSelect = false;
			this.listViewBackgrounds.Name = "listViewBackgrounds";
			this.listViewBackgrounds.Size = new Size(203, 107);
			this.listViewBackgrounds.TabIndex = 9;
			this.listViewBackgrounds.UseCompatibleStateImageBehavior = false;
			this.listViewBackgrounds.View = View.List;
			this.listViewBackgrounds.SelectedIndexChanged += new EventHandler(this.listViewBackgrounds_SelectedIndexChanged);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new ToolStripItem[] {
			this.openMapFolderToolStripMenuItem,
			this.aboutToolStripMenuItem});
			this.menuStrip.Location = new Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new Size(1055, 24);
			this.menuStrip.TabIndex = 10;
			this.menuStrip.Text = "menuStrip1";
			// 
			// openMapFolderToolStripMenuItem
			// 
			this.openMapFolderToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.openMapFolderToolStripMenuItem1,
			this.saveMapAsPNGToolStripMenuItem,
			this.closeToolStripMenuItem});
			this.openMapFolderToolStripMenuItem.Name = "openMapFolderToolStripMenuItem";
			this.openMapFolderToolStripMenuItem.Size = new Size(35, 20);
			this.openMapFolderToolStripMenuItem.Text = "File";
			// 
			// openMapFolderToolStripMenuItem1
			// 
			this.openMapFolderToolStripMenuItem1.Name = "openMapFolderToolStripMenuItem1";
			this.openMapFolderToolStripMenuItem1.Size = new Size(158, 22);
			this.openMapFolderToolStripMenuItem1.Text = "Open Map Folder";
			this.openMapFolderToolStripMenuItem1.Click += new EventHandler(this.btOpen_Click);
			// 
			// saveMapAsPNGToolStripMenuItem
			// 
			this.saveMapAsPNGToolStripMenuItem.Name = "saveMapAsPNGToolStripMenuItem";
			this.saveMapAsPNGToolStripMenuItem.Size = new Size(158, 22);
			this.saveMapAsPNGToolStripMenuItem.Text = "Save Map as PNG";
			this.saveMapAsPNGToolStripMenuItem.Click += new EventHandler(this.saveMapAsPNGToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(158, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.aboutLicensesToolStripMenuItem});
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new Size(48, 20);
			this.aboutToolStripMenuItem.Text = "About";
			// 
			// aboutLicensesToolStripMenuItem
			// 
			this.aboutLicensesToolStripMenuItem.Name = "aboutLicensesToolStripMenuItem";
			this.aboutLicensesToolStripMenuItem.Size = new Size(150, 22);
			this.aboutLicensesToolStripMenuItem.Text = "About / licenses";
			this.aboutLicensesToolStripMenuItem.Click += new EventHandler(this.aboutLicensesToolStripMenuItem_Click);
			// 
			// checkBoxHit
			// 
			this.checkBoxHit.AutoSize = true;
			this.checkBoxHit.Location = new Point(840, 477);
			this.checkBoxHit.Name = "checkBoxHit";
			this.checkBoxHit.Size = new Size(99, 17);
			this.checkBoxHit.TabIndex = 11;
			this.checkBoxHit.Text = "Show Collisions";
			this.checkBoxHit.UseVisualStyleBackColor = true;
			this.checkBoxHit.CheckedChanged += new EventHandler(this.checkBoxHit_CheckedChanged);
			// 
			// checkBoxHit2
			// 
			this.checkBoxHit2.AutoSize = true;
			this.checkBoxHit2.Location = new Point(840, 500);
			this.checkBoxHit2.Name = "checkBoxHit2";
			this.checkBoxHit2.Size = new Size(144, 17);
			this.checkBoxHit2.TabIndex = 12;
			this.checkBoxHit2.Text = "Show Alternate Collisions";
			this.checkBoxHit2.UseVisualStyleBackColor = true;
			this.checkBoxHit2.CheckedChanged += new EventHandler(this.checkBoxHit2_CheckedChanged);
			// 
			// cbCollisionsSelect
			// 
			this.cbCollisionsSelect.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbCollisionsSelect.FormattingEnabled = true;
			this.cbCollisionsSelect.Items.AddRange(new object[] {
			"Final Fantasy IV",
			"After Years"});
			this.cbCollisionsSelect.Location = new Point(840, 447);
			this.cbCollisionsSelect.Name = "cbCollisionsSelect";
			this.cbCollisionsSelect.Size = new Size(203, 21);
			this.cbCollisionsSelect.TabIndex = 13;
			this.cbCollisionsSelect.SelectedIndexChanged += new EventHandler(this.cbCollisionsSelect_SelectedIndexChanged);
			// 
			// FormMapEditor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1055, 529);
			this.Controls.Add(this.cbCollisionsSelect);
			this.Controls.Add(this.checkBoxHit2);
			this.Controls.Add(this.checkBoxHit);
			this.Controls.Add(this.listViewBackgrounds);
			this.Controls.Add(this.progressBarMapList);
			this.Controls.Add(this.listViewFolders);
			this.Controls.Add(this.listViewMaps);
			this.Controls.Add(this.imageBox);
			this.Controls.Add(this.btOpen);
			this.Controls.Add(this.menuStrip);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.menuStrip;
			this.Name = "FormMapEditor";
			this.Text = "Final Fantasy IV Complete Collection - Map Viewer";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
