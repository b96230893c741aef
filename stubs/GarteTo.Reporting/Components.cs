// Stand-in for GarteTo.Reporting.Components (report manager and report slots): holds and renders the document plainly.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Model;

namespace GarteTo.Reporting.Components
{
	public class ObjectPointerCollection
	{
		readonly string[] names;
		readonly object[] objects;
		public ObjectPointerCollection(string[] names, object[] objects) { this.names = names; this.objects = objects; }

		// "DataSet.Table" or the name of a DataTable.
		internal DataTable FindTable(string path)
		{
			string[] parts = (path ?? "").Split(new[] { '.' }, 2);
			int i = Array.IndexOf(names, parts[0]);
			object o = i < 0 ? null : objects[i];
			if (o is DataSet ds)
				return parts.Length > 1 ? ds.Tables[parts[1]] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
			return o as DataTable;
		}
	}

	public class ReportSlotCollection : Collection<ReportSlot>
	{
		readonly ReportManager owner;
		internal ReportSlotCollection(ReportManager owner) { this.owner = owner; }
		public void AddRange(ReportSlot[] slots) { foreach (ReportSlot s in slots) Add(s); }
		protected override void InsertItem(int index, ReportSlot item) { item.Manager = owner; base.InsertItem(index, item); }
	}

	public class ReportManager : Component
	{
		public ReportManager() { Reports = new ReportSlotCollection(this); }
		public ReportManager(IContainer container) : this() { container.Add(this); }
		public ReportSlotCollection Reports { get; }
		public ObjectPointerCollection DataSources { get; set; }
		public Form OwnerForm { get; set; }
		// Registration key: stored as given.
		public string StringRegKey { get; set; }
	}

	public abstract class ReportSlot : Component
	{
		protected ReportSlot() { }
		protected ReportSlot(IContainer container) { container.Add(this); }
		public string ReportName { get; set; }
		[Browsable(false)] public ReportManager Manager { get; internal set; }
		[Browsable(false)] public Document Document { get; set; }
		[Browsable(false)] public List<RenderedPage> RenderedPages { get; } = new List<RenderedPage>();
		public event EventHandler RenderCompleted;

		public void Render()
		{
			RenderedPages.Clear();
			if (Document != null)
				foreach (Page p in Document.Pages)
				{
					var page = new RenderedPage { Name = p.Name };
					p.Render(new RenderContext(Manager?.DataSources, null), page.Lines);
					RenderedPages.Add(page);
				}
			RenderCompleted?.Invoke(this, EventArgs.Empty);
		}

		// The template is edited on a copy; OK puts the copy in and renders again.
		public void DesignTemplate(bool modal = true)
		{
			var form = new DesignerForm(DocumentXml.Clone(Document ?? new Document()));
			form.FormClosed += delegate { if (form.DialogResult == DialogResult.OK) { Document = (Document)form.Model; Render(); } };
			if (modal) form.ShowDialog(Manager?.OwnerForm); else form.Show(Manager?.OwnerForm);
		}
	}

	public class FileReportSlot : ReportSlot
	{
		string filePath;
		public string FilePath { get => filePath; set { filePath = value; Document = DocumentXml.Read(File.ReadAllText(value)); } }
	}

	public class InlineReportSlot : ReportSlot
	{
		public InlineReportSlot() { }
		public InlineReportSlot(IContainer container) : base(container) { }
		public string DocumentStream { get => Document == null ? null : DocumentXml.Write(Document); set => Document = DocumentXml.Read(value); }
	}

	class DesignerForm : Form
	{
		public DesignerForm(object model)
		{
			Model = model;
			Text = "Report designer";
			Size = new System.Drawing.Size(500, 600);
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			ok.Click += delegate { Close(); };
			cancel.Click += delegate { Close(); };
			var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			buttons.Controls.AddRange(new Control[] { ok, cancel });
			Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = model });
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}
		public object Model { get; }
	}
}
