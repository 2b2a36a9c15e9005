/*
 * Builds a grid of title-choose controls, one for each 题库 row matching the current round and
 * category, with button size, offset and row length read from 系统设置. A click on a control opens the
 * matching Frm_Title. When bool_yulan is set, a context menu lets the user toggle edit mode,
 * re-run the layout, go back or close. initialize must run before the menu handlers or ShuaXing,
 * since they use list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MyProject;

namespace KnowledgeContest
{
	public partial class Frm_TitleChoose : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;

		private bool _bool_yulan;

		private MyModule MyMc;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

		private global::System.Windows.Forms.ToolStripMenuItem 编辑界面ToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripMenuItem 退出编辑ToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;

		private global::System.Windows.Forms.Label label1;

		private List<Control_TitleChoose> list;

		public ToolStripMenuItem 返回ToolStripMenuItem;

		public ToolStripMenuItem 关闭ToolStripMenuItem;

		public PictureBox pictureBox1;

		public bool bool_yulan
		{
			get
			{
				return _bool_yulan;
			}
			set
			{
				_bool_yulan = value;
				// Setting false leaves the start position and context menu as they were.
				if (value)
				{
					base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
					ContextMenuStrip = contextMenuStrip1;
				}
			}
		}

		public Frm_TitleChoose()
		{
			// MyMc is created before InitializeComponent, and MyModule.size then overrides the
			// designer's ClientSize.
			MyMc = new MyModule();
			InitializeComponent();
			base.Size = MyModule.size;
			Class_Function.SetPhoto(this, "2", "背景图片");
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; null is returned
		/// as null and concatenates as empty.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public void initialize()
		{
			// Same key that control_UserControlBtnClicked uses to find its Frm_Title.
			base.Tag = MyModule.Str_huanjiename + MyModule.Str_childhuanjiename;
			DataTable dataTable = MyMc.getDataTable("select id from 题库 where 题目类型='" + EscapeSql(MyModule.Str_huanjiename) + "' and 分类='" + EscapeSql(MyModule.Str_childhuanjiename) + "'");
			list = new List<Control_TitleChoose>();
			DataRow dataRow = MyMc.getDataRow("select * from 系统设置 where 环节名称='" + EscapeSql(MyModule.Str_huanjiename) + "' and 名称='" + EscapeSql(MyModule.Str_childhuanjiename) + "'", "数据行");
			// An empty cell falls back to 100 for width and height and 0 for offsets; non-numeric
			// text makes int.Parse throw.
			int num = (string.IsNullOrEmpty(dataRow["按钮宽度"].ToString()) ? 100 : int.Parse(dataRow["按钮宽度"].ToString()));
			int num2 = (string.IsNullOrEmpty(dataRow["按钮高度"].ToString()) ? 100 : int.Parse(dataRow["按钮高度"].ToString()));
			int num3 = (string.IsNullOrEmpty(dataRow["按钮左"].ToString()) ? 0 : int.Parse(dataRow["按钮左"].ToString()));
			int num4 = (string.IsNullOrEmpty(dataRow["按钮上"].ToString()) ? 0 : int.Parse(dataRow["按钮上"].ToString()));
			// 每行个数 has no default: an empty cell throws here, and zero throws on the modulo in the
			// layout step.
			int num5 = int.Parse(dataRow["每行个数"].ToString());
			// i is 1-based and serves as both the caption and the grid index.
			for (int i = 1; i <= dataTable.Rows.Count; i++)
			{
				Control_TitleChoose control_TitleChoose = new Control_TitleChoose();
				// The click handler is attached only if PublicVar.bool_start is true when
				// initialize runs.
				if (PublicVar.bool_start)
				{
					control_TitleChoose.UserControlBtnClicked += control_UserControlBtnClicked;
				}
				Controls.Add(control_TitleChoose);
				control_TitleChoose.Str_name = i.ToString();
				control_TitleChoose.Tag = dataRow["id"].ToString();
				control_TitleChoose.SetFormat();
				// Columns step by width minus 12 and rows by height minus 4, so neighbours
				// overlap; with width 100, height 100 and 3 per row, i=5 lands at (left+88,
				// top+96).
				control_TitleChoose.SetBounds(num3 + (num - 12) * ((i - 1) % num5), num4 + (num2 - 4) * ((i - 1) / num5), num, num2);
				list.Add(control_TitleChoose);
			}
		}

		private void ShuaXing()
		{
			DataRow dataRow = MyMc.getDataRow("select * from 系统设置 where 环节名称='" + EscapeSql(MyModule.Str_huanjiename) + "' and 名称='" + EscapeSql(MyModule.Str_childhuanjiename) + "'", "数据行");
			// Empty size or offset cells fall back to the same defaults as in initialize.
			int num = (string.IsNullOrEmpty(dataRow["按钮宽度"].ToString()) ? 100 : int.Parse(dataRow["按钮宽度"].ToString()));
			int num2 = (string.IsNullOrEmpty(dataRow["按钮高度"].ToString()) ? 100 : int.Parse(dataRow["按钮高度"].ToString()));
			int num3 = (string.IsNullOrEmpty(dataRow["按钮左"].ToString()) ? 0 : int.Parse(dataRow["按钮左"].ToString()));
			int num4 = (string.IsNullOrEmpty(dataRow["按钮上"].ToString()) ? 0 : int.Parse(dataRow["按钮上"].ToString()));
			int num5 = int.Parse(dataRow["每行个数"].ToString());
			// Repositions the existing controls without re-querying, so the count stays as
			// initialize built it.
			for (int i = 1; i <= list.Count; i++)
			{
				Control_TitleChoose control_TitleChoose = list[i - 1];
				control_TitleChoose.SetFormat();
				control_TitleChoose.SetBounds(num3 + (num - 12) * ((i - 1) % num5), num4 + (num2 - 4) * ((i - 1) / num5), num, num2);
			}
		}

		private void control_UserControlBtnClicked(object sender, EventArgs e)
		{
			// sender must be a Label, or the cast throws; its grandparent control is hidden.
			if (PublicVar.bool_start)
			{
				((Label)sender).Parent.Parent.Visible = false;
			}
			// Find returns null when no form has this key, and the next line then throws.
			Frm_Title frm_Title = PublicVar.list_title.Find((Frm_Title s) => s.Tag.Equals(MyModule.Str_huanjiename + MyModule.Str_childhuanjiename));
			frm_Title.initialize();
			frm_Title.Activate();
		}

		private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Edit mode is set only on the first control; an empty list changes nothing.
			if (list.Count > 0) list[0].Bool_Edit = true;
		}

		private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (list.Count > 0) list[0].Bool_Edit = false;
		}

		private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShuaXing();
		}

		private void 返回ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Any failure here, including a null from Find, closes this form instead.
			try
			{
				if (MyModule.bool_child)
				{
					Frm_Choose frm_Choose = PublicVar.list_childchoose.Find((Frm_Choose s) => s.Tag.Equals(MyModule.Str_huanjiename));
					frm_Choose.Activate();
				}
				else
				{
					PublicVar.Frm_choose.Activate();
				}
			}
			catch (Exception)
			{
				Close();
			}
		}

		private void label1_Click(object sender, EventArgs e)
		{
			返回ToolStripMenuItem_Click(sender, e);
		}

		private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Frm_TitleChoose_Load(object sender, EventArgs e)
		{
			// The picture box shows only while MyModule.boolreg is false.
			pictureBox1.Visible = !MyModule.boolreg;
		}
	}
}
