/*
 * Holds the data behind one node of the samples tree: the sample's control type, its description,
 * its HTML strings, and whether the node is a sample or a folder. The sample control is created on
 * the first request and then reused.
 */
using System;
using System.Windows.Forms;

namespace SamplesCenter
{
	internal class NodeTag
	{
		public NodeTag(Type controlType, string description, string htmlCode, string htmlDescription, NodeType nodeType)
		{
			_controlType = controlType;
			_description = description;
			_htmlCode = htmlCode;
			_htmlDescription = htmlDescription;
			_nodeType = nodeType;
		}

		/// <summary>
		/// This form leaves both HTML strings empty and infers the kind: a null control type makes
		/// a folder, and any other type makes a sample.
		/// </summary>
		public NodeTag(Type controlType, string description) :
			this(controlType, description, "", "", (controlType == null) ? NodeType.Folder : NodeType.Sample)
		{
		}

		public NodeType NodeType
		{
			get { return _nodeType; }
		}

		public Type ControlType
		{
			get { return _controlType; }
		}

		public UserControl GetControl()
		{
			// Only the first call builds the control; later calls return the same instance, so its
			// state is kept while the tag lives.
			if (_control == null)
			{
				if (_controlType != null)
				{
					_control = Activator.CreateInstance(_controlType) as UserControl;
					_control.Dock = DockStyle.Fill;
				}
				else
				{
					_control = null;
				}
			}
			return _control;
		}

		public string Description
		{
			get { return _description; }
		}

		public string HtmlCode
		{
			get { return _htmlCode; }
			set { _htmlCode = value; }
		}

		public string HtmlDescription
		{
			get { return _htmlDescription; }
			set { _htmlDescription = value; }
		}

		private NodeType _nodeType;
		private Type _controlType;
		private UserControl _control;
		private string _description;
		private string _htmlCode;
		private string _htmlDescription;
	}
}
