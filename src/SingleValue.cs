/*
 * Holds the editor's shared state in one instance, created with the class and reached through
 * GetInstance: the main form and tab references, file path and name, the project dictionary,
 * camera position, the event templates, and cursors and bitmaps loaded from the Res folder. It
 * also supplies helpers for the grid views. These pack and unpack '|'-separated keys, show popups
 * that the binary maker mode suppresses, and build tab strings. DGV_BUTTON turns a button label
 * into row edits on a DataGridView. Row moves sort copies of the selected indexes, swap cell
 * values through RowChange, then renumber column 0 and scroll to the selection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Security;

//싱글톤의 선언은 다음과 같다.

namespace SpriteTool
{
	public class SingleValue
	{
		/// <summary>
		/// Created by the static initializer together with every field initializer below. If any
		/// cursor or bitmap file is missing, its constructor throws and the first access to the
		/// class fails with a TypeInitializationException.
		/// </summary>
		private static SingleValue singleValue = new SingleValue();

		private SingleValue()    //외부에서 불가능함으로 처음 한번만 실행됨.
		{
			SPRITE_X_VER = "1.0";

			// Field initializers run before this body, so List_EVENT already exists here. Each of
			// the four inner lists holds an event name at index 0 followed by three parameter
			// names.
			List_EVENT.Add(new List<string>(0));
			List_EVENT.Add(new List<string>(0));
			List_EVENT.Add(new List<string>(0));
			List_EVENT.Add(new List<string>(0));

			List_EVENT[0].Add("event_A");
			List_EVENT[0].Add("Param_가");
			List_EVENT[0].Add("Param_나");
			List_EVENT[0].Add("Param_다");

			List_EVENT[1].Add("event_B");
			List_EVENT[1].Add("Param_라");
			List_EVENT[1].Add("Param_마");
			List_EVENT[1].Add("Param_바");

			List_EVENT[2].Add("event_C");
			List_EVENT[2].Add("Param_사");
			List_EVENT[2].Add("Param_아");
			List_EVENT[2].Add("Param_자");

			List_EVENT[3].Add("event_D");
			List_EVENT[3].Add("Param_차");
			List_EVENT[3].Add("Param_카");
			List_EVENT[3].Add("Param_타");

			
		}

		/// <summary>
		/// When set to BINARY_MAKER, MakePopup returns without showing anything.
		/// </summary>
		public APPTYPE m_appType = APPTYPE.EDITER;
		public Form1 form;
		public Tab_Image tab_Image;
		public Tab_Event tab_Event;
		public Tab_Animation tab_Animation;
		public Tab_Script tab_Script;
		public X_GridView x_GridView;
		//단 한번만 선언된다. 왜 이런걸 할까? 프로그램내에서 전역적으로 쓰이는 변수들을 관리하기 쉽게 하기 위해서
		//굳이 이런식으로 안하고 모듈을 만들어서 각각의 폼에서
		//Public String Currend_xml = ""; 이런식으로 선언해도 상관없지만 이러면 나중에 폼이 수정되었을때 찾기가 어렵다.
		//싱글톤은 그 수정이 매우 쉬워진다

		//싱글톤
		public static SingleValue GetInstance()
		{
			return singleValue;
		}

		//!< vector_type Control1 Vector Member ( 레이어 vector Data)
		public DataClass dataClass;

		//!< 파일 정보
		private string str_FilePath;
		public string FILEPATH
		{ get { return str_FilePath; } set { str_FilePath = value; } }

		private string str_FileName;
		public string FILENAME
		{ get { return str_FileName; } set { str_FileName = value; } }

		private string str_SpriteXVer;
		public string SPRITE_X_VER
		{ get { return str_SpriteXVer; } set { str_SpriteXVer = value; } }

		//!< 프로젝트 Vector Member

		public Dictionary<string, AzProject> DIC_PROJECT
		{ get { return di_ProjectList; } set { di_ProjectList = value; } }
		/// <summary>
		/// The DIC_PROJECT setter replaces this whole dictionary rather than merging into it.
		/// </summary>
		Dictionary<string, AzProject> di_ProjectList = new Dictionary<string, AzProject>();

		public AzProject Finder_Project(string str_ProjectName)
		{
			return null;
		}

		public AzBitmap Finder_Bitmap(string str_ProjectName, string str_BitmapName)
		{
			return null;
		}

		//현재 툴의 카메라 포커스 위치.
		public PointF Camera_Frame = new PointF(0.0F, 0.0F);
		public Size Camera_Size = new Size(0, 0);


		//!< 처음 시작 우측 리스트 및 룰은 
		public List<List<string>> List_EVENT = new List<List<string>>(0);
		

		//!< 커서
		public Cursor spoidCursor = new Cursor(Application.StartupPath + @"/Res/Cursor1.cur");
		public Cursor layerCursor = new Cursor(Application.StartupPath + @"/Res/Layer.cur");
		public Cursor arrowCursor = new Cursor(Application.StartupPath + @"/Res/Arrow.cur");
		public Cursor shiftCursor = new Cursor(Application.StartupPath + @"/Res/Shift.cur");

		//!< 화살표 비트맵
		public Bitmap bm_ArrowS = new Bitmap(Application.StartupPath + @"/Res/ArrowS.bmp");
		public Bitmap bm_ArrowS_Select = new Bitmap(Application.StartupPath + @"/Res/ArrowS_Edit.bmp");
		public Bitmap bm_ArrowE = new Bitmap(Application.StartupPath + @"/Res/ArrowEnd.bmp");
		public Bitmap bm_ArrowE_Select = new Bitmap(Application.StartupPath + @"/Res/ArrowEnd_Edit.bmp");
		public Bitmap bm_Add = new Bitmap(Application.StartupPath + @"/Res/Add.bmp");

		//!< 이벤트 표시물
		public Bitmap bm_Event = new Bitmap(Application.StartupPath + @"/Res/Event.bmp");
		public Bitmap bm_Event_s = new Bitmap(Application.StartupPath + @"/Res/Event_s.bmp");

		//!< 트리 아이콘
		public Bitmap bm_Icon_image = new Bitmap(Application.StartupPath + @"/Res/Icon_image.bmp");
		public Bitmap bm_Icon_event = new Bitmap(Application.StartupPath + @"/Res/Icon_event.bmp");
		public Bitmap bm_Icon_slot = new Bitmap(Application.StartupPath + @"/Res/Icon_slot.bmp");
		public Bitmap bm_clip = new Bitmap(Application.StartupPath + @"/Res/clip.png");

		public List<List<AzTick>> SPOID_Buffer = new List<List<AzTick>>(0);

		/// <summary>
		/// Turns "AB|12|xyz" into "\"AB\" 12 xyz ": the first field is quoted and every field is
		/// followed by a space. Null gives "EMPTY". If the input has fewer than two '|' characters,
		/// IndexOf returns -1 and Substring throws.
		/// </summary>
		public string KeyPack(string st_input)
		{
			if (st_input == null)
			{
				return "EMPTY";
			}

			int st_ind = 0;

			int i_Len = st_input.IndexOf('|');

			string st_String = "\"" + st_input.Substring(0, i_Len) + "\" ";    //0

			// Skips past the first separator. For "AB|12|xyz", i_Len is 2 and st_ind becomes 3.
			st_ind += i_Len + 1;						//3
			i_Len = st_input.IndexOf('|', st_ind) - st_ind;	//4

			st_String += st_input.Substring(st_ind, i_Len) + " ";    //5

			// The second field "12" has length 2, so st_ind becomes 6 and the rest is "xyz".
			st_ind += i_Len + 1; //8이 된다.

			st_String += st_input.Substring(st_ind) + " ";  //끝까지 입력한다

			return st_String;
		}

		/// <summary>
		/// Drops the first and last characters of st_input0, which are the quotes KeyPack adds.
		/// "\"AB\"", "12", "xyz" gives back "AB|12|xyz". st_input0 must be at least two characters
		/// long, or Substring throws.
		/// </summary>
		public string KeyUnPack(string st_input0, string st_input1, string st_input2)
		{
			return st_input0.Substring(1, st_input0.Length - 2) + "|" + st_input1 + "|" + st_input2;
		}

		public void MakePopup(string _s_Title, string _s_Text)
		{
			if (m_appType == APPTYPE.BINARY_MAKER)
				return;

			StringBuilder g_sb = new StringBuilder();

			// The empty strings add nothing, so the message is the text followed by the newline
			// from AppendLine.
			g_sb.AppendFormat("{0}{1}{2}", "", _s_Text, "");

			g_sb.AppendLine();

			MessageBox.Show(g_sb.ToString(), _s_Title);
		}

		/// <summary>
		/// Returns i_TabCount tab characters, or an empty string for zero or a negative count.
		/// </summary>
		public string MakeTab(int i_TabCount)
		{
			string branch = "";
			for (int i = 0; i < i_TabCount; i++)
			{
				branch += '\t';
			}

			return branch;
		}

		/// <summary>
		/// Column of the first selected cell. With no selection, SelectedCells[0] throws and -1 is
		/// returned.
		/// </summary>
		public int MODULE_Get_X(DataGridView DGV)
		{
			try
			{
				return DGV.SelectedCells[0].ColumnIndex;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Row of the first selected cell, or -1 when nothing is selected. DGV_BUTTON uses this as
		/// the current row.
		/// </summary>
		public int MODULE_Get_Y(DataGridView DGV)
		{
			try
			{
				return DGV.SelectedCells[0].RowIndex;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Swaps the values in every column between the two rows. The Up and Down steps chain these
		/// swaps to slide a row past its neighbours.
		/// </summary>
		private void RowChange(DataGridView DGV, int LineA, int LineB)
		{
			object obj;

			for (int j = 0; j < DGV.ColumnCount; j++)
			{
				obj = DGV[j, LineA].Value;
				DGV[j, LineA].Value = DGV[j, LineB].Value;
				DGV[j, LineB].Value = obj;
			}
		}

		public void DGV_BUTTON_noindex(DataGridView DGV, object sender)
		{
			// A Button's ToString has the form "System.Windows.Forms.Button, Text: X", so removing
			// the prefix leaves the label X. This variant skips renumbering column 0.
			DGV_BUTTON(DGV, sender.ToString().Replace("System.Windows.Forms.Button, Text: ", ""), false);
		}

		public void DGV_BUTTON(DataGridView DGV, object sender)
		{
			DGV_BUTTON(DGV, sender.ToString().Replace("System.Windows.Forms.Button, Text: ", ""), true);
		}

		/// <summary>
		/// Any exception inside the switch is shown through MakePopup, and the renumbering and
		/// scrolling below still run. An unknown label changes no rows.
		/// </summary>
		public void DGV_BUTTON(DataGridView DGV, string text, bool is_index)
		{
			try
			{
				switch (text)
				{
					case "New":
						{
							//New는 선택한 이벤트의 곳 상관없이 맨 아래줄에 만들기
							DGV.Rows.Add();

							//New는 여전히 맨 아래 선택되어 있게
							DGV.Rows[MODULE_Get_Y(DGV)].Selected = false;
							DGV.Rows[DGV.RowCount - 1].Selected = true;
						}
						break;
					case "Insert":
						{
							// Inserting a blank row at the selected index pushes the selected row
							// down one, so MODULE_Get_Y() - 1 is the new blank row.
							DGV.Rows.Insert(MODULE_Get_Y(DGV), 1);

							DGV.Rows[MODULE_Get_Y(DGV) - 1].Selected = true;
							DGV.Rows[MODULE_Get_Y(DGV) + 1].Selected = false;
						}
						break;
					case "Clone":			//클론을 복사하는 버튼
						{
							DGV.Rows.Insert(MODULE_Get_Y(DGV), 1);

							// After the insert, the blank row sits just above the row it copies
							// from. Columns from 2 onward are copied, and column 0 is refilled by
							// renumbering when is_index is true.
							int TEMP_TO = MODULE_Get_Y(DGV) - 1;
							int TEMP_FROM = MODULE_Get_Y(DGV);
							int k;

							//보여주는 곳은 앞에 이벤트와 수
							for (k = 2; k < DGV.ColumnCount; k++)
							{
								DGV[k, TEMP_TO].Value = DGV[k, TEMP_FROM].Value;
							}
						}
						break;
					case "Delete":			//복수선택 삭제 하지만 현재 선택한 것의 바로전 줄이 결과를 남긴다.
						{
							int i, j;

							// Stays 9999999 only when no rows are selected; otherwise it ends as
							// the smallest selected index.
							int originSel = 9999999;
							int[] SELECTED_ROW = new int[DGV.SelectedRows.Count];

							for (i = 0; i < SELECTED_ROW.Length; i++)
							{
								SELECTED_ROW[i] = DGV.SelectedRows[i].Index;

								if (originSel > SELECTED_ROW[i])
									originSel = SELECTED_ROW[i];
							}

							//SELECTED_ROW 정렬
							for (j = 0; j < SELECTED_ROW.Length; j++)
								for (i = j; i < SELECTED_ROW.Length; i++)
									if (SELECTED_ROW[j] < SELECTED_ROW[i])
									{
										// Sorts in descending order, so removing from the highest
										// index first keeps the lower indexes valid. Rows 2, 5, 3
										// are removed in the order 5, 3, 2.
										int inttemp = SELECTED_ROW[j];
										SELECTED_ROW[j] = SELECTED_ROW[i];
										SELECTED_ROW[i] = inttemp;
									}
							

							// The row just above the topmost deleted row takes the selection. With
							// rows 2, 3 and 5 deleted, row 1 is selected.
							if (originSel - 1 >= 0 && originSel != 9999999)
								DGV.Rows[originSel - 1].Selected = true;

							for (i = 0; i < SELECTED_ROW.Length; i++)
							{
								DGV.Rows[SELECTED_ROW[i]].Selected = false;
							}

							for (j = 0; j < SELECTED_ROW.Length; j++)
							{
								DGV.Rows.RemoveAt(SELECTED_ROW[j]);
							}
						}
						break;
					case "Up":
						{
							int i, j, k, k_s;

							int[] SELECTED_ROW = new int[DGV.SelectedRows.Count];

							for (i = 0; i < SELECTED_ROW.Length; i++)
								SELECTED_ROW[i] = DGV.SelectedRows[i].Index;

							//SELECTED_ROW 정렬
							for (j = 0; j < SELECTED_ROW.Length; j++)
								for (i = j; i < SELECTED_ROW.Length; i++)
									if (SELECTED_ROW[j] > SELECTED_ROW[i])
									{
										// Ascending sort, so SELECTED_ROW[0] is the topmost
										// selected row.
										int inttemp = SELECTED_ROW[j];
										SELECTED_ROW[j] = SELECTED_ROW[i];
										SELECTED_ROW[i] = inttemp;
									}

							for (i = 0; i < SELECTED_ROW.Length; i++)
							{
								// Packs the selection into a block that starts one row above the
								// topmost one. With rows 3 and 6 selected, rows 2 and 3 end up
								// selected. When row 0 is selected, index -1 throws and the catch
								// shows the message.
								DGV.Rows[SELECTED_ROW[0] - 1 + i].Selected = true;
								DGV.Rows[SELECTED_ROW[i]].Selected = false;
							}

							for (j = 0; j < SELECTED_ROW.Length; j++)
							{
								k = SELECTED_ROW[j];
								k_s = SELECTED_ROW[0] - 1 + j;

								// Bubbles each row up to its target slot. Row 3 moves to 2 with
								// one swap, and row 6 moves to 3 through 6↔5, 5↔4 and 4↔3, which
								// pushes rows 3 to 5 down by one.
								for (; k > k_s; k--)
									RowChange(DGV, k, k - 1);
							}
						}
						break;
					case "Down":
						{
							int i, j, k, k_s;

							int[] SELECTED_ROW = new int[DGV.SelectedRows.Count];

							for (i = 0; i < SELECTED_ROW.Length; i++)
								SELECTED_ROW[i] = DGV.SelectedRows[i].Index;

							//SELECTED_ROW 정렬
							for (j = 0; j < SELECTED_ROW.Length; j++)
								for (i = j; i < SELECTED_ROW.Length; i++)
									if (SELECTED_ROW[j] < SELECTED_ROW[i])
									{
										// Descending sort, so SELECTED_ROW[0] is the lowest
										// selected row on screen.
										int inttemp = SELECTED_ROW[j];
										SELECTED_ROW[j] = SELECTED_ROW[i];
										SELECTED_ROW[i] = inttemp;
									}

							// Stops when the lowest selected row is the last one. With RowCount 10,
							// row 8 can move and row 9 cannot.
							if (SELECTED_ROW[0] + 2 > DGV.RowCount)
							{
								MakePopup("개발자의 Help~♡", "더 이상 내려갈 공간이 없습니다");
								return;
							}

							for (i = 0; i < SELECTED_ROW.Length; i++)
							{
								// Packs the selection into a block that ends one row below the
								// lowest one. With rows 4 and 7 selected, rows 8 and 7 end up
								// selected.
								DGV.Rows[SELECTED_ROW[0] + 1 - i].Selected = true;
								DGV.Rows[SELECTED_ROW[i]].Selected = false;
							}

							for (j = 0; j < SELECTED_ROW.Length; j++)
							{
								k = SELECTED_ROW[j];
								k_s = SELECTED_ROW[0] + 1 - j;

								// Row 7 moves to 8 with one swap, and row 4 reaches 7 through 4↔5,
								// 5↔6 and 6↔7.
								for (; k < k_s; k++)
									RowChange(DGV, k, k + 1);
							}
						}
						break;
					case "Top":
						{
							int i, j, k, k_s, k_n, y;

                            int[] SELECTED_ROW = new int[DGV.SelectedRows.Count];

							k_n = 1;

							// Repeats the Up step once per row and reads the selection again each
							// pass, because the previous pass moved it. Starting at row 3, the
							// passes give k_n values 2, 1 and 0, and the loop stops once the block
							// reaches row 0.
							for (y = 0; 0 < k_n && y < DGV.RowCount; y++)
							{
								for (i = 0; i < SELECTED_ROW.Length; i++)
									SELECTED_ROW[i] = DGV.SelectedRows[i].Index;

								for (j = 0; j < SELECTED_ROW.Length; j++)
									for (i = j; i < SELECTED_ROW.Length; i++)
										if (SELECTED_ROW[j] > SELECTED_ROW[i])
										{
											int inttemp = SELECTED_ROW[j];
											SELECTED_ROW[j] = SELECTED_ROW[i];
											SELECTED_ROW[i] = inttemp;
										}

								k_n = SELECTED_ROW[0] - 1;
								if (k_n < 0) break;

								for (i = 0; i < SELECTED_ROW.Length; i++)
								{
									DGV.Rows[SELECTED_ROW[0] - 1 + i].Selected = true;
									DGV.Rows[SELECTED_ROW[i]].Selected = false;
								}

								for (j = 0; j < SELECTED_ROW.Length; j++)
								{
									k = SELECTED_ROW[j];
									k_s = SELECTED_ROW[0] - 1 + j;

									for (; k > k_s; k--)
										RowChange(DGV, k, k - 1);
								}

							}
						}
						break;
					case "Bottom":
						{
							int i, j, k, k_s, k_n, y;

							int[] SELECTED_ROW = new int[DGV.SelectedRows.Count];

							k_n = 1;

							// Repeats the Down step until the lowest row reaches index RowCount - 1,
							// with at most RowCount - 1 passes.
							for (y = 0; k_n < DGV.RowCount - 1 && y < DGV.RowCount - 1; y++)
							{
								for (i = 0; i < SELECTED_ROW.Length; i++)
									SELECTED_ROW[i] = DGV.SelectedRows[i].Index;

								for (j = 0; j < SELECTED_ROW.Length; j++)
									for (i = j; i < SELECTED_ROW.Length; i++)
										if (SELECTED_ROW[j] < SELECTED_ROW[i])
										{
											int inttemp = SELECTED_ROW[j];
											SELECTED_ROW[j] = SELECTED_ROW[i];
											SELECTED_ROW[i] = inttemp;
										}

								// After this pass the lowest selected row will be at k_n. The loop
								// condition compares it with RowCount - 1.
								k_n = SELECTED_ROW[0] + 1;

								for (i = 0; i < SELECTED_ROW.Length; i++)
								{
									DGV.Rows[SELECTED_ROW[0] + 1 - i].Selected = true;
									DGV.Rows[SELECTED_ROW[i]].Selected = false;
								}

								for (j = 0; j < SELECTED_ROW.Length; j++)
								{
									k = SELECTED_ROW[j];
									k_s = SELECTED_ROW[0] + 1 - j;

									for (; k < k_s; k++)
										RowChange(DGV, k, k + 1);
								}
							}
						}
						break;
				}

            }
			catch (Exception e)
			{
				MakePopup("개발자의 Help~♡", e.Message);
			}

            //여기는 DGV_BUTTON으로 만든 값 인덱스 재구성 하기.
            if (is_index == true)
            {
                // Writes each row's own index into column 0, so the numbering follows the new row
                // order.
                for (int i = 0; i < DGV.RowCount; i++)
                    DGV[0, i].Value = i;
            }

			//추가한 줄이 보이도록 기본폼 수정
			if (DGV.RowCount > 0 && MODULE_Get_Y(DGV) >= 0)
			{
				// Scrolls so the selected row is the first one shown. The guard skips this for an
				// empty grid or when nothing is selected.
				DGV.FirstDisplayedScrollingRowIndex = MODULE_Get_Y(DGV);
			}
		}


		//KSC5691 글리치로 한자가 출력되는것을 막는다.
		public string Invers_233(string result)
		{
			//결과값 초기화
			char[] ch_result = new char[result.Length];

			for (int station = 0; station < result.Length; station++)
			{
				// Swaps bits 0–2 with bits 3–5 and keeps bits 6 and above. 'A' (0x41) becomes 'H'
				// (0x48). Applying the method twice gives back the original string.
				ch_result[station] = (char)(((result[station] & 0x07) << 3) + ((result[station] & 0x38) >> 3) + (result[station] & 0xFFC0));
			}

			return new string(ch_result);
		}
	}
}
