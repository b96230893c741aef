/*
 * Holds per-sample metadata for a tree node: the control type to show, its description, HTML code
 * and description, constructor parameters and node kind. Node kind, control type and description
 * are fixed at construction; Control starts null and is assigned later through its setter.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Examples.Charts;

namespace GarteTo.Examples.Charts
{
	internal class SampleTag
	{
		#region fields

		private NodeType nodeType;
		private System.Type controlType;
		private string description;
		/// <summary>
		/// Null until a caller assigns it through the Control property.
		/// </summary>
		private Control control = null;
        /// <summary>
        /// When the constructor gets no trailing arguments, the params array is empty rather than
        /// null.
        /// </summary>
        private object[] parameters;
        private string htmlCode;
        private string htmlDescription;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SampleTag"/> class.
		/// </summary>
		/// <param name="controlType">Type of the control.</param>
		/// <param name="description">The description.</param>
		/// <param name="htmlCode">The HTML code.</param>
		/// <param name="htmlDescription">The HTML description.</param>
		/// <param name="nodeType">Type of the node.</param>
		/// <param name="parameters">The parameters.</param>
        public SampleTag(System.Type controlType, string description, string htmlCode, string htmlDescription, NodeType nodeType, params object[] parameters)
		{
            // The HTML values go through their property setters and the rest straight to fields;
            // both paths only store the value.
            this.controlType = controlType;
            this.description = description;
            this.HtmlCode = htmlCode;
            this.HtmlDescription = htmlDescription;
            this.parameters = parameters;
            this.nodeType = nodeType;
		}

		#region properties

		/// <summary>
		/// Read-only; set once by the constructor.
		/// </summary>
		public NodeType NodeType
		{
			get { return nodeType; }
		}

		public System.Type ControlType
		{
			get { return controlType; }
		}

		public string Description
		{
			get { return description; }
		}

        public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		/// <summary>
		/// Settable after construction, so callers may replace the constructor's arguments.
		/// </summary>
		public object[] Parameters
		{
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public string HtmlCode
        {
            get
            {
                return this.htmlCode;
            }
            set
            {
                this.htmlCode = value;
            }
        }

        public string HtmlDescription
        {
            get
            {
                return this.htmlDescription;
            }
            set
            {
                this.htmlDescription = value;
            }
        }

		#endregion


	}
}
