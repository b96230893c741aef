using System;
using System.Windows.Forms;

using GarteTo.Examples.Charts;
using System.Collections.Generic;
using System.Text;
using GarteTo.Examples.Charts.Controls;
using ComponentFactory.Krypton.Navigator;
using GarteTo.Framework.Localization;
using ComponentFactory.Krypton.Toolkit;
using System.IO;
using GarteTo.Examples.RSS.Core.TreeStructure;

namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// Represents the browser for modules and samples.
	/// </summary>
	public partial class SampleCenter : KryptonForm
    {

		#region Обработчики событий
		/// <summary>
		/// Вызывается при выборе узла дерева
		/// </summary>
		/// <param name="sender">Объект, в котором произошло событие</param>
		/// <param name="e">Аргументы события</param>
		private void list_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The wait cursor is restored in finally, so it clears even if creating the sample
			// control or loading a page throws.
			Cursor = Cursors.WaitCursor;
			try
			{
				if (e.Node != null)
				{
					SampleTag tag = e.Node.Tag as SampleTag;
					descriptionLabel.Text = tag.Description;
					// The order matters: the code and description pages each select themselves
					// when shown, so the description page ends up selected when it exists and the
					// code page only when the description is missing.
					ShowSample(tag);
					runDesignerButton.Enabled = CheckBaseControl();
                    ShowCodePage(tag);
					ShowDiscriptionPage(tag);
					SetNextPreviousButtonState(e.Node);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Настраивает видимость кнопок "Вперед" и "Назад" 
		/// навигатора вкладок 
		/// </summary>
		/// <param name="node">Текущий узел дерева</param>
		private void SetNextPreviousButtonState(TreeNode node)
		{
			// Only nodes in _selectableNodes count; any other node (such as a folder) gives -1 and
			// hides both buttons.
			int idxNode = _selectableNodes.IndexOf(node);
			tabPanel.Button.PreviousButtonDisplay = (idxNode == -1 || idxNode < 1)
				? ButtonDisplay.Hide
				: ButtonDisplay.ShowEnabled;

			// The Next button is hidden on the last selectable node; Previous on the first.
			tabPanel.Button.NextButtonDisplay = (idxNode == -1 || idxNode >= _selectableNodes.Count - 1)
				? ButtonDisplay.Hide
				: ButtonDisplay.ShowEnabled;
		}

		/// <summary>
		/// Возвращает информацию о том, является ли указанный файл 
		/// видимым в настоящий момент
		/// </summary>
		/// <param name="fileName">Файл, видимость которого требуется определить</param>
		/// <returns>Возвращает true, если файл не является видимым, 
		/// и false в противном случае.</returns>
		private bool IsNotVisiblePage(String fileName)
		{
			//Если нет исходных коодов документированных примеров, то не нужно выводить
			//код
			return ((Utilites.GetHtmlSamplesPath() == null) || (fileName == null) ||
				!File.Exists(Utilites.GetHtmlSamplesPath() + fileName));
		}

		/// <summary>
		/// Устанавливает видимость страницы с описанием примера
		/// </summary>
		/// <param name="tag">Описатель текущего выбранного примера</param>
		private void ShowDiscriptionPage(SampleTag tag)
		{
			// When there is no description file, the tab is hidden and the current tab selection
			// is left unchanged.
			if (IsNotVisiblePage(tag.HtmlDescription))
			{
				descriptionPage.Visible = false;
				return;
			}
			descriptionPage.Visible = true;
			descriptionBrowser.Url = new Uri(Utilites.GetHtmlSamplesPath() + tag.HtmlDescription, UriKind.Absolute);
			tabPanel.SelectedPage = descriptionPage;
		}

		/// <summary>
		/// Устанавливает видимость страницы с кодом примера
		/// </summary>
		/// <param name="tag">Описатель текущего выбранного примера</param>
		private void ShowCodePage(SampleTag tag)
		{
			if (IsNotVisiblePage(tag.HtmlCode))
			{
				codePage.Visible = false;
				return;
			}
			codePage.Visible = true;
			codeBrowser.Url = new Uri(Utilites.GetHtmlSamplesPath() + tag.HtmlCode, UriKind.Absolute);
            tabPanel.SelectedPage = codePage;
		}
		
		/// <summary>
		/// Настраивает отображение выбранного примера
		/// </summary>
		/// <param name="tag">Описатель текущего выбранного примера</param>
		private void ShowSample(SampleTag tag)
		{
			// A tag without a control type (such as a folder) leaves the currently hosted sample
			// in place.
			if (tag.ControlType != null)
			{
                // The control is created on first selection and kept in the tag, so returning to a
                // sample reuses the same instance and its state.
                Control ctrl = tag.Control;
                if (ctrl == null)
                {
                    ctrl = (Control)Activator.CreateInstance(tag.ControlType);
                    // A true first parameter keeps the control's own size and docking; no
                    // parameters, or false, fills the host panel.
                    if (tag.Parameters.Length < 1 || !((bool) tag.Parameters[0]))
                        ctrl.Dock = DockStyle.Fill;
                    tag.Control = ctrl;
                }
				Control oldCtrl = null;
				// The host panel holds at most one sample, always at index 0.
				if (hostPanel.Controls.Count > 0)
					oldCtrl = hostPanel.Controls[0];
				if (oldCtrl != ctrl)
				{
					if (oldCtrl != null)
					{
						// The previous sample is removed and hidden but not disposed; its tag
						// still references it for reuse.
						hostPanel.Controls.Remove(oldCtrl);
						oldCtrl.Visible = false;
					}
					ctrl.Visible = true;
					hostPanel.Controls.Add(ctrl);
				}
			}
		}

		/// <summary>
		/// Предоставляет информацию о том, является ли базовым контролем 
		/// выбранный пользователем
		/// </summary>
		/// <returns>Возвращает true, если выбранный пользователем пример
		/// является базовым контролем, false - в противном случае.</returns>
		bool CheckBaseControl()
		{
			if(samplesList.SelectedNode != null)
			{
				SampleTag tag = samplesList.SelectedNode.Tag as SampleTag;
				// False when nothing is selected, when the tag is not a SampleTag, or when its
				// control has not been created yet.
				return tag != null && tag.Control is BaseUserControl;
			}
			return false;
		}

		/// <summary>
		/// Вызывается при нажатии кнопки "Запуск конструктора"
		/// </summary>
		/// <param name="sender">Объект, в котором произошло событие</param>
		/// <param name="e">Аргументы события</param>
		private void runDesignerButton_Click(object sender, EventArgs e)
		{
			BaseUserControl control = ((SampleTag)samplesList.SelectedNode.Tag).Control as BaseUserControl;
			control.RunDesigner();
		}

		/// <summary>
		/// Вызывается при нажатии кнопки "Ссылка на сайт компании".
		/// </summary>
		/// <param name="sender">Объект в котором произошло событие.</param>
		/// <param name="e">Аргументы события.</param>
		private void alvoliaLinkButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Starting a link relies on the shell's association; when none is registered,
				// Win32Exception is thrown and explorer.exe is asked to open it instead.
				System.Diagnostics.Process.Start(GarteToLink);
			}
			catch(System.ComponentModel.Win32Exception)
			{
				System.Diagnostics.Process.Start("explorer.exe", GarteToLink);
			}
		}

		#endregion

		#region Вспмогательные методы
		/// <summary>
		/// Вспомогательный метод перевода
		/// </summary>
		private void LocalizeNavigator()
		{
			samplePage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SampleTab", "Sample");
			codePage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CodeTab", "Code");
			descriptionPage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DescriptionTab", "Description");
		}

		/// <summary>
		/// Выбор языка
		/// </summary>
		private void SelectLanguage()
		{
			DialogResult result;
			using (SelectLanguageForm frm = new SelectLanguageForm())
			{
				frm.IsVisiblePanel = false;
				// The result is kept so it can still be read after the dialog is disposed.
				result = frm.ShowDialog();
			}
			if (result == DialogResult.OK)
			{
				samplesList.BeginUpdate();
				// The path is stored as child indexes from the selected node up to the root. For
				// example, root 2, child 0, grandchild 3 gives [3, 0, 2].
				TreeNode lastSelectedNode = samplesList.SelectedNode;
				List<int> nodes = new List<int>();
				while (lastSelectedNode != null)
				{
					nodes.Add(lastSelectedNode.Index);
					lastSelectedNode = lastSelectedNode.Parent;
				};
				// The rebuilt tree must have the same shape as before for the stored indexes to
				// find the same sample.
				InitTree();
				samplesList.ExpandAll();
				// With no prior selection the list is empty and the selection becomes null.
				if (nodes.Count > 0)
					lastSelectedNode = samplesList.Nodes[nodes[nodes.Count - 1]];

				// The walk goes back down from the root, taking the stored indexes in reverse.
				for (int i = nodes.Count - 2; i >= 0; i--)
					lastSelectedNode = lastSelectedNode.Nodes[nodes[i]];
				samplesList.EndUpdate();
				// The selection is set after EndUpdate, so AfterSelect loads the sample into a
				// tree that is already redrawn.
				samplesList.SelectedNode = lastSelectedNode;
			}
		}
		#endregion

        #region Event Handler Samples Listview
        /// <summary>
        /// Отображение картинок при открытии дерева (выбранная картинка при открытии и картинка для закрытого состояния).
        /// </summary>
        /// <param name="sender">Объект в котором произошло событие.</param>
        /// <param name="e">Аргументы события.</param>
        private void list_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Both the image and the selected image are set, so the folder icon stays the same
            // whether or not the node is selected.
            if ((e.Node.Tag as SampleTag).NodeType == NodeType.Folder)
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        }

        /// <summary>
        /// Отображение картинок при загрытии дерева (выбранная картинка при закрытии и картинка для открытого состояния).
        /// </summary>
        /// <param name="sender">Объект в котором произошло событие.</param>
        /// <param name="e">Аргументы события.</param>
        private void list_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if ((e.Node.Tag as SampleTag).NodeType == NodeType.Folder)
            {
                e.Node.ImageIndex = 2;
                e.Node.SelectedImageIndex = 2;
            }
        }

       
        #endregion

        #region Event Handlers TabPanel
        /// <summary>
        /// Вызывается при нажатии кнопки Вперед (навигатор вкладок).
        /// </summary>
        /// <param name="sender">Объект, в котором возникло событие.</param>
        /// <param name="e">Аргументы события.</param>
        private void tabPanel_NextAction(object sender, DirectionActionEventArgs e)
        {
            SelectNextSample();
        }

        /// <summary>
        /// Выбирает следующий пример в дереве.
        /// </summary>
        private void SelectNextSample()
        {
            int idx = _selectableNodes.IndexOf(samplesList.SelectedNode);
            // A selected node outside the list gives -1, and nothing moves. Setting SelectedNode
            // raises AfterSelect, which refreshes the buttons.
            if(idx >= 0 && idx < _selectableNodes.Count - 1)
            {
                samplesList.SelectedNode = _selectableNodes[idx + 1];
            }
        }

        /// <summary>
        /// Вызывается при нажатии кнопки Назад (навигатор вкладок).
        /// </summary>
        /// <param name="sender">Объект, в котором возникло событие.</param>
        /// <param name="e">Аргументы собятия.</param>
        private void tabPanel_PreviousAction(object sender, DirectionActionEventArgs e)
        {
            SelectPreviousSample();
        }

        /// <summary>
        /// Выбирает предыдущий пример в дереве.
        /// </summary>
        private void SelectPreviousSample()
        {
            int idx = _selectableNodes.IndexOf(samplesList.SelectedNode);
            // Nothing happens on the first selectable node or on a node outside the list.
            if(idx >= 1 && idx < _selectableNodes.Count)
            {
                samplesList.SelectedNode = _selectableNodes[idx - 1];
            }
        }
        #endregion

     
	}

    /// <summary>
    /// Хранит информацию об образцах и папках
    /// </summary>
	internal class SampleTag
	{
		private NodeType nodeType;
		private Type controlType;
		private string description;
		/// <summary>
		/// This starts empty and is filled by ShowSample on the first display of the sample.
		/// </summary>
		private Control control;
		private object[] parameters;
		private string htmlCode;
		private string htmlDescription;

        /// <summary>
        /// Создет образец или папку для образцов
        /// </summary>
        /// <param name="controlType">Тип образца</param>
        /// <param name="description">Описание</param>
        /// <param name="htmlCode">Код образца</param>
        /// <param name="htmlDescription">HTML-описание</param>
        /// <param name="nodeType">Тип ветки (образец, папка или лист)</param>
        /// <param name="parameters">Дополнительные параметры образца</param>
		public SampleTag( Type controlType, string description, 
			string htmlCode, string htmlDescription, NodeType nodeType, params object[] parameters)
		{
			this.controlType = controlType;
			this.description = description;
			this.HtmlCode = htmlCode;
			this.HtmlDescription = htmlDescription;
			this.parameters = parameters;
			this.nodeType = nodeType;
		}

        /// <summary>
        /// Тип описывемой ветки.
        /// </summary>
		public NodeType NodeType
        {
            get { return nodeType; }
        }
        /// <summary>
        /// Тип образца
        /// </summary>
		public Type ControlType
		{
			get { return controlType; }
		}

        /// <summary>
        /// Описание примера, только чтение.
        /// </summary>
		public string Description
		{
			get { return description; }
		}

        /// <summary>
        /// Экземпляр отображаемого контрола
        /// </summary>
		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

        /// <summary>
        /// Параметры, передающиеся в контрол
        /// </summary>
		public object[] Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

        /// <summary>
        /// HTML-код примера
        /// </summary>
		public string HtmlCode
		{
			get { return htmlCode; }
			set { htmlCode = value; }
		}

        /// <summary>
        /// HTML-описание примера
        /// </summary>
		public string HtmlDescription
		{
			get { return htmlDescription; }
			set { htmlDescription = value; }
		}
	}
}
