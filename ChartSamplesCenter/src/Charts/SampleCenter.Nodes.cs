using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using GarteTo.Examples.RSS.Core.UI;
using ComponentFactory.Krypton.Toolkit;

namespace GarteTo.Examples.Charts
{
	//Класс для построения меню о вывода браузера для примеров
	//Он же содержит ссылки на открываемые формы
	public partial class SampleCenter: KryptonForm
	{
		/// <summary>
		/// Добавление узла в боковое меню
		/// </summary>
		/// <param name="text">Название в меню</param>
		/// <param name="controlType">Тип формы примера</param>
		/// <param name="parent">Родительский узел в меню</param>
		/// <param name="description">Описание примера</param>
		/// <param name="htmlCode">Название html файла с кодом примера</param>
		/// <param name="htmlDescription">Название html файла с описанием</param>
		/// <param name="nodeType">Тип узла (папка/пример)</param>
		/// <param name="parameters">Параметры формы, прописанные для вызова ее в меню примеров</param>
		TreeNode AddNode( string text, System.Type controlType, TreeNode parent, string description, string htmlCode,
			string htmlDescription, NodeType nodeType, params object[] parameters )
		{
			var newNode = new TreeNode( text );
			if(parent != null)
				parent.Nodes.Add( newNode );
			else
				samplesList.Nodes.Add( newNode );

			newNode.Tag = new SampleTag( controlType, description, htmlCode, htmlDescription, nodeType, parameters );
			switch ( nodeType )
			{
				case NodeType.Folder:
					// The node was just created and is still collapsed here, so a folder always
					// gets image 2 at this point.
					newNode.ImageIndex = newNode.IsExpanded ? 1 : 2;
					newNode.SelectedImageIndex = newNode.ImageIndex;
					break;
				case NodeType.Sample:
					// A sample's icon index comes from an attribute on its form type, so
					// controlType must not be null for a sample node.
					newNode.ImageIndex = (int)RSS.Core.TreeStructure.UseTreeImageAttribute.GetImage(controlType);
					newNode.SelectedImageIndex = newNode.ImageIndex;
					break;
			}
			return newNode;
		}

		/// <summary>
		/// Walks the tree depth-first and adds every sample entry to _selectableNodes, so children
		/// land in the list before their parent. Every node must carry a SampleTag, or the cast
		/// yields null and the check throws.
		/// </summary>
		void GoThroughTree( TreeNodeCollection nodes )
		{
			foreach ( TreeNode treeNode in nodes )
			{
				GoThroughTree( treeNode.Nodes );
				if( ( treeNode.Tag as SampleTag ).NodeType == NodeType.Sample ) 
					_selectableNodes.Add( treeNode );
			}
		}

		/// <summary>
		/// A null controlType marks a folder; the html file names are left as empty strings.
		/// </summary>
		TreeNode AddNode( string text, System.Type controlType, TreeNode parent, string description, params object[] parameters )
		{
			return AddNode( text, controlType, parent, description, "", "",
				controlType == null ? NodeType.Folder : NodeType.Sample, parameters );  //если controlType==null, значит это тип узла - папка
		}

		protected override void OnLoad( EventArgs e )
		{
			// The language prompt appears only while the default language is still current, so a
			// language chosen once is not asked for again.
			if( Framework.Localization.Language.CurrentLanguage == Framework.Localization.Language.DefaultLanguage)
			{
				this.SelectLanguage();
			}

			// Localization runs before base.OnLoad, so the Load handlers already see the
			// translated texts.
			lp.Localize();
			Localize();
			base.OnLoad( e );
		}

		public void Localize()
		{
			LocalizeNavigator();


			tabPanel.Button.PreviousButton.Text = Framework.Localization.Language.CurrentLanguage.
				GetString("Reporting.CommonStrings", "Previous", "< Previous");
			tabPanel.Button.NextButton.Text = Framework.Localization.Language.CurrentLanguage.
				GetString("Reporting.CommonStrings", "Next", "Next >");
		}
		
		private void SampleCenter_Load( object sender, EventArgs e )
		{
			this.InitTree();
		}
	}
}
