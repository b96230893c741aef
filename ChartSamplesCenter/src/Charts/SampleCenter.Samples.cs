/*
 * Builds the catalogue of chart samples shown in the samplesList tree of the SampleCenter form.
 * InitTree empties samplesList and _selectableNodes, then makes a long run of AddNode calls. Each
 * call gets a label and a description from Language.CurrentLanguage.GetString, a sample Type or
 * null, and a node returned by an earlier call or null; chart-type entries also pass a trailing
 * true. Grouping calls keep their returned node in a local, and later calls pass it back as their
 * third argument, which is how the nesting is written. GoThroughTree and the selection of the
 * first root node run last, once every node exists.
 */
using GarteTo.Examples.Charts.DataSources;
using GarteTo.Examples.Charts.Features;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Dashboard;
using GarteTo.Examples.Charts.GettingStarted;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Framework.Localization;
using GarteTo.Examples.Charts.WebForm;

namespace GarteTo.Examples.Charts
{
    public partial class SampleCenter : KryptonForm
    {            
        
        /// <summary>
        /// Rebuilds the whole sample tree in one pass. Every label and description is read from
        /// Language.CurrentLanguage while this runs, and AddNode receives plain strings, so the
        /// texts handed over are the ones current at that moment. Samples are given as Type values
        /// from typeof, so no sample control is constructed by these arguments.
        /// </summary>
        private void InitTree()
        {
            // Clearing the root collection also drops every node beneath it. Doing it before any
            // AddNode call means a repeated run starts from an empty tree instead of adding a
            // second copy of each entry.
            samplesList.Nodes.Clear();
            // Emptied in the same step as the tree and before any node is added, so entries from
            // an earlier build do not remain in it.
            _selectableNodes.Clear();

            #region Getting Started

            // First AddNode call and first with a null third argument, so Getting Started is the
            // earliest root entry made. Unlike the other root calls it also carries a Type, which
            // makes it a runnable sample at the top level with no group around it. Every GetString
            // call here passes "Chart.SamplesCenter" first, then a key, then English text.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GettingStarted", "Getting Started"), typeof(GettingStartedControl), null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","GettingStartedDescription",
                                                   "A simple example of the SharpShooter Charts use. The DataSet is used as a data source. The data are grouped by years."));

            #endregion Getting Started

            #region Chart Types

            // Made second among the root calls, with a null Type, so it only groups. No entry
            // names chartTypes here: the eighteen chart-type nodes that pass it as third argument
            // are made in the Chart type groups region near the end, after every other category.
            TreeNode chartTypes = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartTypes", "Chart types"), null, null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartTypesDescription",
                                                   "These examples demonstrate different chart types."));

            #region Chart Elements Using

            // Although written inside the Chart Types region, this call passes null rather than
            // chartTypes as its third argument. #region lines only fold the editor view and give
            // no nesting, so Chart Elements is a root entry of its own, the third made.
            TreeNode chartElementsUsing = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartElementsusing", "The use of Chart Elements."), null, null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartElementsUsingDescription",
                                                   "These examples demonstrate the ability to use various elements for charts creation."));

            // A sample passed straight to chartElementsUsing, beside the Axis, Labels, GridLines,
            // Ticks and Title groups rather than inside one of them. Its return value is dropped
            // because no later call needs it.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","AllElementsEsing", "The use of all elements"),
                    typeof(ChartsElementsUsing.AllElementsUsing),
                    chartElementsUsing,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","AllElementsEsingDescription",
                                                       "This example demonstrates the ability to manage visibility of various chart elements."));

            #region Axis

            // Uses the same label key "Axis" and English text as the first sample placed under it,
            // so group and sample show one label. They differ only in their description keys,
            // AxisDescription here and AxisDescription1 below.
            TreeNode axis = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Axis", "Axis"), null, chartElementsUsing,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","AxisDescription",
                                                   "These examples demonstrate the ability to adjust chart axis as well as the ability to use multiple axes."));

            // The label key repeats the group's, so both show the same text; the trailing 1 on the
            // description key keeps this sample's description a separate entry from the group's.
            // ChartsElementsUsing is a partial namespace path resolved through the enclosing
            // namespaces, not through a using directive.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Axis", "Axis"),
                    typeof(ChartsElementsUsing.AxisExample),
                    axis,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","AxisDescription1",
                                                       "This example demonstrates the ability to assign axes position relatively one another and to change their direction. Moreover, you can swap argument axis for value axis."));

            // Second and last entry passed axis; like the first it has a Type, so the axis group
            // holds two runnable samples and no subgroups.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiAxis", "MultiAxis"),
                    typeof(ChartsElementsUsing.MultiAxis),
                    axis,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiAxisDescription",
                                                       "This example demonstrates the ability to use multiple axes of the same direction in a single chart."));

            #endregion Axis

            // Legend passes chartElementsUsing directly and sits, by call order, between the Axis
            // group and the Labels group; calls that share a third argument are made in the order
            // they are meant to be added.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Legend", "Legend"),
                    typeof(ChartsElementsUsing.Legend),
                    chartElementsUsing,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LegendDescription",
                                                       "This example demonstrates legend features. You can change legend position and displaying type: by series or by series elements."));

            #region Labels

            // Group node for four label samples; its returned node is passed by the next four
            // calls and nowhere else.
            TreeNode labels = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Labels", "Labels"), null, chartElementsUsing,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","LabelsDescription",
                                                   "These examples demonstrate features of various Labels types."));

            // First of the four samples under labels. The label key ValueLabels and the English
            // text "Value Labels" differ in spacing: keys are identifiers, and only the text is
            // meant for display.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ValueLabels", "Value Labels"),
                    typeof(ChartsElementsUsing.ValueLabelsExample),
                    labels,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ValueLabelsDescription",
                                                   "This example demonstrates ValueLabels element features. You can customize position and distance of the element."));

            // Second under labels; the key MultiValueLabels pairs with
            // MultiValueLabelsDescription, the key-plus-Description pattern used for most
            // descriptions in this method.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiValueLabels", "Multi ValueLabels"),
                    typeof(ChartsElementsUsing.MultiValueLabels),
                    labels,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiValueLabelsDescription",
                                                   "This example demonstrates the simultaneous use of multiple ValueLabels in a single series."));

            // Third under labels; its key matches its English text exactly, unlike the two before
            // it.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ScaleLabels", "ScaleLabels"),
                    typeof(ChartsElementsUsing.ScaleLabelsExample),
                    labels,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ScaleLabelsDescription",
                                                   "This example demonstrates ScaleLabels features. You can customize various parameters influencing ValueLabels position as well as data displayed in it."));

            // Last of the four samples passed labels; after it the labels local is not used again.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","CustomLabels", "CustomLabels"),
                    typeof(ChartsElementsUsing.CustomLabelsExample),
                    labels,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CustomLabelsDescription",
                                                   "This example demonstrates CustomLabels features. It is possible to display arbitrary strings on the axes."));

            #endregion Labels

            #region GridLines

            // Group for two grid-line samples, passed chartElementsUsing like the other element
            // groups. The extra space before chartElementsUsing in the argument list has no
            // effect.
            TreeNode gridLines = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GridLines", "GridLines"), null,  chartElementsUsing,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","GridLinesDescription",
                                                   "These examples demonstrate GridLines element features."));

            // First sample under gridLines; the key GridLinesExample differs from the group key
            // GridLines, so group and sample get separate labels.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GridLinesExample", "GridLines Example"),
                    typeof(ChartsElementsUsing.GridLinesExample),
                    gridLines,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","GridLinesExampleDescription",
                                                   "This example demonstrates the ability to customize the GridLines element."));

            // Second and last sample passed gridLines.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiGridLines", "Multi GridLines"),
                    typeof(ChartsElementsUsing.MultiGridLines),
                    gridLines,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiGridLinesDescription",
                                                   "This example demonstrates the ability to use multiple GridLines in a single chart."));

            #endregion GridLines

            #region Ticks

            // Follows the same pattern as Axis: the key "Ticks" serves both this group and its
            // first sample, and the descriptions are split by TicksDescription and
            // TicksDescription1.
            TreeNode ticks = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Ticks", "Ticks"), null, chartElementsUsing,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","TicksDescription",
                                                   "These examples demonstrate features of the Ticks element intended for displaying axes ticks."));

            // Shares the group's label key; the description key with the trailing 1 is what tells
            // this sample's description apart from the group's.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Ticks", "Ticks"),
                    typeof(ChartsElementsUsing.TicksExample),
                    ticks,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TicksDescription1",
                                                   "This example demonstrates the ability to adjust the Ticks element."));

            // Last entry under ticks; the Type and the ticks argument share one line here, a
            // layout difference only.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiTicks","MultiTicks"),
                    typeof(ChartsElementsUsing.MultiTicks), ticks,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiTicksDescription",
                                                   "This example demonstrates the use of multiple Ticks elements on a single axis."));

            #endregion Ticks

            #region Title

            // Third group using one label key for itself and its first sample, with
            // TitleDescription and TitleDescription1 keeping the descriptions apart.
            TreeNode title = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Title", "Title"), null, chartElementsUsing,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","TitleDescription",
                                                   "These examples demonstrate the use of the Title element intended for displaying chart title."));

            // Sample sharing the Title label key; the group's description comes from
            // TitleDescription, this one from TitleDescription1.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Title", "Title"),
                    typeof(ChartsElementsUsing.TitleExample),
                    title,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TitleDescription1",
                                                   "This example demonstrates the ability to adjust the Title element. You can change the title position and text angle."));

            // Second and last sample passed title.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiTitle", "MultiTitle"),
                    typeof(ChartsElementsUsing.MultiTitle),
                    title,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiTitleDescription",
                                                   "This example demonstrates the use of multiple titles in a single chart."));

            #endregion Title

            // Last call passing chartElementsUsing, so MultiArea comes after the Title group; the
            // region closing just after it ends all entries for that category.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiArea", "MultiArea"),
                   typeof(ChartsElementsUsing.MultiArea), chartElementsUsing,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiAreaDescription",
                                                  "This example demonstrates the use of multiple ChartArea elements in a single chart."));
            #endregion Chart Elements Using

            #region Data sources

            // Fourth root call. No sample passes dataSources directly: only the two groups below
            // take it as third argument.
            TreeNode dataSources = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","DataSources", "Data sources"), null, null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","DataSourcesDescription",
                                                   "These examples demonstrate work with data sources."));

            #region Data sources types

            // First of the two groups under dataSources; four source-type samples take its node.
            TreeNode dataSourcesTypes = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","DataSourcesTypes", "Data sources types"), null,  dataSources,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","DataSourcesTypesDescription",
                                                   "These examples demonstrate work with data sources of different types."));

            // AdoDataSource is written without a namespace, so it resolves through one of the
            // using directives at the top or through the enclosing namespace.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ADODataSource", "ADO data source"),
                    typeof(AdoDataSource),
                    dataSourcesTypes,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ADODataSourceDescription",
                                                   "This example demonstrates work with ADO.NET data source. The data are transferred to the DataSet which is a data source for the chart."));

            // Second of four under dataSourcesTypes; the Type and the third argument share a line.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","CustomBusinessObject", "Custom business object"),
                    typeof(CustomBusinessObject), dataSourcesTypes,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CustomBusinessObjectDescription",
                                                   "This example demonstrates the use of a set of business-objects as a data source."));

            // Third under dataSourcesTypes; like the others it runs no code here, since typeof
            // only yields the Type.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SystemBusinessObject", "System business object"),
                    typeof(SystemBusinessObject), dataSourcesTypes,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SystemBusinessObjectDescription",
                                                   "This example demonstrates the use of system objects, the running processes, as a data source."));

            // Last of the four samples passed dataSourcesTypes; the type name is used as spelled
            // in its declaration, and the label key is spelled independently of it.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiDataSource", "Multi DataSource"),
                    typeof(MultiDataSorcesExample),
                    dataSourcesTypes,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultiDataSourceDescription",
                                                   "This example demonstrates the use of two unconnected DataSets as data sources for two different series."));

            #endregion Data sources types

            #region Data sources sinding

            // Second group under dataSources. The key DataSourcesSinding is looked up exactly as
            // spelled, while the English text beside it reads "binding", so searching the language
            // data means searching for the key as written.
            TreeNode dataSourcesBinding = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","DataSourcesSinding", "Data sources binding"), null, dataSources,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","DataSourcesSindingDescription",
                                                   "These examples demonstrate the use of a data source."));

            // First of five samples under dataSourcesBinding.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LinearBinding", "Linear Binding"),
                    typeof(LinearDataSource), dataSourcesBinding,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LinearBindingDescription",
                                                   "This example demonstrates linear binding of data to a series. А value from a data source corresponds to a value of the series."));

            // Second under dataSourcesBinding; label key and English text are the same word here.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aggregate", "Aggregate"),
                    typeof(AggregateDataSource),
                    dataSourcesBinding,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","AggregateDescription",
                                                 "This example demonstrates the ability to aggregate data. Various values from a data source having equal arguments are aggregated: corresponding values are summarized."));

            // The blank line inside this argument list has no effect; the third argument is still
            // dataSourcesBinding.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Grouping", "Grouping"), typeof(GrouppingExample),

                    dataSourcesBinding,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","GroupingDescription",
                                                   "This example demonstrates the ability to divide data from a data source into multiple series. Division is performed by the Splitter field value."));

            // Fourth sample under dataSourcesBinding; the same blank-line layout as the call
            // before it.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Sorting", "Sorting"), typeof(SortingExample),

                    dataSourcesBinding,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SortingDescription",
                                                   "This example demonstrates the ability to sort data inside every series and the ability to sort series."));

            // Fifth and last entry passed dataSourcesBinding; the Data sources category ends after
            // it.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","NestedDataSource", "Nested data source"),
                    typeof(NestedDataSource),
                    dataSourcesBinding,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","NestedDataSourceDescription",
                                                   "This example demonstrates work with the nested data source."));

            #endregion Data sources sinding

            #endregion Data sources

            #region Advanced features

            // Fifth root call. The local is named advancedFeatures while its key is Features; only
            // the key matters for the lookup.
            TreeNode advancedFeatures = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Features", "Features"), null,  null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","FeaturesDescription",
                                                   "These examples demonstrate additional features of SharpShooter Charts."));

            // First of eight samples passed advancedFeatures. The bare name Expression is resolved
            // through the using directives and the enclosing namespaces listed at the top.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingExpression", "The use of expressions"),
                    typeof(Expression), advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingExpressionDescription",
                                                   "This example demonstrates the use of expressions for assigning binding to a data source."));

            // Second under advancedFeatures.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Interactive", "Interactivity"),
                    typeof(Interactive), advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","InteractiveDescription",
                                                   "This example demonstrates the ability to get object under the mouse pointer and edit its properties."));

            // Third under advancedFeatures; the Type is on the first line and the parent on the
            // next, a layout difference only.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Serialization", "Serialization"), typeof(Serialization),
                    advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SerializationDescription",
                                                   "This example demonstrates the ability to save chart to a file and to read chart from a file"));

            // Fourth under advancedFeatures.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","PrintAndExport", "Print and export"), typeof(PrintAndExport),
                    advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PrintAndExportDescription",
                                                   "This example demonstrates the ability to export charts to image and to print chart."));

            // Fifth under advancedFeatures. The key is spelled Ocilloscope while the English text
            // reads Oscilloscope, so the key is what must match the language data.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Ocilloscope", "Oscilloscope"), typeof(Oscilloscope),
                    advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","OcilloscopeDescription",
                                                   "This example demonstrates the creation of an oscilloscope with the use of SharpShooter Charts"));

            // Sixth under advancedFeatures; the key Localization pairs with
            // LocalizationDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Localization", "Localization"),
                    typeof(LocalizationExample), advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LocalizationDescription",
                                                   "This example demonstrates the ability to localize the product."));
                    
            // Seventh under advancedFeatures.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Bevels", "Bevels"), typeof(BevelsExampleControl),
                    advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BevelsDescription",
                                                   "This example demonstartes the use of various frames in the chart."));

            // Eighth and last entry passed advancedFeatures.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","TransparentSeries", "Transparent series"), typeof(TransparentSeries),
                    advancedFeatures,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TransparentSeriesDescription",
                                                   "This example demonstrates semi-transparent series drawn over each other."));

            #endregion Advanced features
            
            #region Using DashboardViewer control

            // Sixth root call. Its English text is identical to that of its first child, but the
            // two use different keys, so a translation may still tell them apart.
            TreeNode usingDashboardViewerControl = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingDashboardViewerControl", "The use of the DashboardViewer Control"), null, null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingDashboardViewerControlDescription",
                                                   "These examples demonstrate the use of DashboardViewer control"));

            // First of three samples under usingDashboardViewerControl; the key
            // UsingDashboardViewer differs from the group's UsingDashboardViewerControl.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingDashboardViewer", "The use of the DashboardViewer Control"), typeof(DashboardUsing),
                    usingDashboardViewerControl,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingDashboardViewerDescription",
                                                   "This example demonstrates the use of SharpShooter Dashboards. A chart and different indicators are used on the same instrument."));

            // Second of three dashboard samples.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","RegionSales", "Region Sales"), typeof(RegionSalesControl),
                    usingDashboardViewerControl,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","RegionSalesDescription",
                                                   "This example demonstrates the DashBoardViewer capability to use the set of various elements in one template."));

            // Third and last dashboard sample.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ForexExample", "Forex example"), typeof(ForexExampleControl),
                    usingDashboardViewerControl,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ForexExampleDescription",
                                                   "This example demonstrates the interaction of several template elements in the DashBoardViewer."));

            #endregion Using DashboardViewer control

            #region Using in SharpShooter Reports

            // Seventh root call; the null Type and null third argument are split across two lines,
            // which changes nothing.
            TreeNode usingInReportSharpShooter = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingInReportSharp-Shooter", "SharpShooter Charts use in SharpShooter Reports"), null,
                        null,
                        Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsinginReportShart-ShooterDescription",
                                                   "These examples demonstrate the use of SharpShooter Charts in SharpShooter Reports"));

            // Reuses the root's label key, so this sample and its group show the same label. Its
            // description key differs from the group's only by the space before "Description",
            // which makes them separate lookups.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingInReportSharp-Shooter", "SharpShooter Charts use in SharpShooter Reports"),
                        typeof(UsingInRSS.ChartInRSS), usingInReportSharpShooter,
                        Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsinginReportShart-Shooter Description",
                                                   "This example demonstrates the use of charts in SharpShooter Reports. The report includes charts displaying the sales of every product type."));

            // Second of the three samples passed usingInReportSharpShooter.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartsTypesInReportShart-Shooter", "Charts types in SharpShooter Reports"),
                        typeof(UsingInRSS.ChartsTypesInRSS),
                        usingInReportSharpShooter,
                        Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartsTypesInReportShart-ShooterDescription",
                                                   "This example demonstrates the use of various chart series in SharpShooter Reports."));

            // Third and last of the report samples.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartAndOLAPInReportShart-Shooter", "Charts and OLAP in SharpShooter Reports"),
                        typeof(UsingInRSS.ChartAndOlapInRSS),
                        usingInReportSharpShooter,
                        Language.CurrentLanguage.GetString("Chart.SamplesCenter","ChartAndOLAPInReportShart-ShooterDescription",
                                                   "This example demonstrates the use of Charts and OLAP for creating reports in SharpShooter Reports."));

            #endregion Using in SharpShooter Reports

            #region Using with OLAP

            // Eighth root call, with one sample below it.
            TreeNode usingWithOLAP = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingWithOLAP", "The use with SharpShooter OLAP"), null,
                        null,
                         Language.CurrentLanguage.GetString("Chart.SamplesCenter","UsingWithOLAPDescription",
                                                   "This example demonstrates the use of SharpShooter Charts in SharpShooter OLAP"));

            // The type is written with its full namespace path. Both keys here begin with a space,
            // and lookups use them as written, space included.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter"," UsingWithOLAPDataCubeView", " Using with OLAP DataCubeView"),
                    typeof(GarteTo.Examples.Charts.UsingWithOLAP.DataCubeViewControl),
                    usingWithOLAP,
                     Language.CurrentLanguage.GetString("Chart.SamplesCenter"," UsingWithOLAPDataCubeViewDescription",
                                                   "This example demonstrates the use of the data calculated in the Olap cube as a data source for charts. Charts display data by every dimension."));

            #endregion Using with OLAP

            #region WebForm

            // Ninth and last root call; one sample passes webApp.
            TreeNode webApp = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","WebForm", "Web Form"), null, null,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","WebFormDescription",
                                                   "This example demonstrates the use of charts and dashboard controls in Web"));

            // Only entry under webApp; after it no further root call is made, and the remaining
            // calls add chart-type nodes under chartTypes.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","WebDachboard", "Web dashboards"),
                    typeof(WebDashboardUseControl), webApp,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","WebDachboardDescription",
                                                   "This example demonstrates the use of dashboards in Web Forms applications."));

            #endregion WebForm

            #region Chart type groups

            // First of eighteen chart-type group nodes passed chartTypes, and the first call to
            // give true as the fifth argument. Only these eighteen groups and their 180 style
            // samples pass that flag; every other call leaves it out.
            TreeNode areaRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Area", "Area"), null,
                chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaDescription",
                                                   "This example demonstrates Area chart."), true);

            // Second chart-type group. The groups are added in alphabetical order of the
            // ChartTypes sub-namespace their samples come from, Area first and Thermometer last.
            TreeNode barRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Bar", "Bar"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarDescription",
                                                   "This example demonstrates Bar chart. You can change the type of the displayed elements."), true);

            // Third group; its description key CandleStickDescription follows the
            // name-plus-Description pattern used by most of the eighteen groups.
            TreeNode candleStickRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStick", "Candle stick"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickDescription",
                                                   "This example demonstrates CandleStick chart. You can change Reduction Value."), true);

            // Fourth group; its returned node is passed by the ten calls in the Level region and
            // by none other.
            TreeNode levelRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Level", "Level"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelDescription",
                                                   "This example demonstrates Level chart."), true);

            // Fifth group.
            TreeNode lineRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Line", "Line"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineDescription",
                                                   "This example demonstrates Line chart."), true);

            // Sixth group; like the others it has a null Type, so it only groups its ten style
            // samples.
            TreeNode multipleRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Multiple", "Multiple"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleDescription",
                                                   "This example demonstrates Multiple chart."), true);

            // Seventh group; levelRoot, lineRoot, multipleRoot and pieRoot are kept in locals only
            // so the style regions below can pass them.
            TreeNode pieRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Pie", "Pie"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieDescription",
                                                   "This example demonstrates Pie chart. You can change the start angle as well as internal and external radius of a chart."), true);

            // Eighth group.
            TreeNode pointsRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Points", "Points"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsDescription",
                                                   "This example demonstrates Points chart."), true);

            // Ninth group. It precedes the Spline group because its samples come from SplineArea,
            // which sorts before SplineLine.
            TreeNode splineAreaRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineArea", "Spline area"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaDescription",
                                                   "This example demonstrates SplineArea chart."), true);

            // The label key here is Spline, but its ten samples come from the SplineLine namespace
            // and their description keys begin with SplineLine, so group key and sample keys do
            // not share a prefix.
            TreeNode splineLineRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Spline", "Spline"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineDescription",
                                                   "This example demonstrates Spline chart."), true);

            // Eleventh group. Stacked100 groups come before Stacked groups because the digit 1
            // sorts before the letter A.
            TreeNode stacked100AreaRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100Area", "Stacked100Area"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaDescription",
                                                   "This example demonstrates Stacked100Area chart."), true);

            // Twelfth group; its description text is the same as the Bar group's apart from the
            // chart name.
            TreeNode stacked100BarRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100Bar", "Stacked100Bar"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarDescription",
                                                   "This example demonstrates Stacked100Bar chart. You can change the type of the displayed elements."), true);

            // Thirteenth group.
            TreeNode stackedAreaRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedArea", "Stacked area"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaDescription",
                                                   "This example demonstrates StackedArea chart."), true);

            // var takes AddNode's declared return type, the same one the TreeNode locals receive;
            // stackedBarRoot is only passed as the third argument of the Stacked Bar region.
            var stackedBarRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBar", "Stacked bar"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarDescription",
                    "This example demonstrates StackedBar chart. You can change the type of the displayed elements."), true);

            // Fifteenth group.
            TreeNode stepLineRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLine", "Step line"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineDescription",
                                                   "This example demonstrates StepLine chart."), true);

            // Sixteenth group; its description mentions the Reduction Value, as the CandleStick
            // group's does.
            TreeNode stockRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stock", "Stock"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockDescription",
                                                   "This example demonstrates Stock chart. You can change the Reduction Value."), true);

            // Seventeenth group, declared with var like stackedBarRoot; the inferred type is the
            // same as for the TreeNode locals.
            var tankRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Tank", "Tank"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankDescription",
                                                   "This example demonstrates Tank chart."), true);

            // Last of the eighteen groups. Its description key carries a plural s that none of its
            // ten samples' keys use.
            TreeNode thermometerRoot = AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Thermometer", "Thermometer"), null, chartTypes,
                Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometersDescription",
                                                   "This example demonstrates Thermometer chart."), true);

            #endregion Chart type groups

            // Runs after the category and chart-type group nodes exist but before any of the 180
            // style samples is added. ExpandAll acts on the nodes present at the time of the call,
            // so the style samples made after it are not among the nodes it walks.
            samplesList.ExpandAll();

            #region Area

            // First of ten style samples under areaRoot, added in alphabetical order of style
            // name. The type is written in full because classes with these ten names exist in each
            // of the eighteen ChartTypes sub-namespaces, so importing more than one of them would
            // make a name such as Aqua ambiguous.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Area.Aqua), areaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaAquaDescription", "This example demonstrates Area chart in Aqua style"), true);
            // The label key GlassBlue is shared by all eighteen groups, so one language entry
            // names this style everywhere; only the description key carries the group: Area +
            // GlassBlue + Description gives AreaGlassBlueDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Area.GlassBlue),
                    areaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaGlassBlueDescription", "This example demonstrates Area chart in GlassBlue style"), true);
            // Passes true as the fifth argument, the same as areaRoot itself; every style sample
            // does the same.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Area.GlassBrightColors), areaRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaGlassBrightColorsDescription",
                                                  "This example demonstrates Area chart in GlassBrightColors style"), true);
            // LightBlue comes before Silver because the ten styles are added alphabetically; the
            // same order repeats in every chart-type region below.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Area.LightBlue),
                    areaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaLightBlueDescription", "This example demonstrates Area chart in LightBlue style"), true);
            // Silver precedes Simple since l sorts before m. The return value is dropped because
            // no call places anything under a style sample.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Area.Silver), areaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaSilverDescription", "This example demonstrates Area chart in Silver style"), true);
            // Description key AreaSimpleDescription follows the rule used by all 180 style
            // samples: last namespace segment, then style name, then Description.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Area.Simple), areaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaSimpleDescription", "This example demonstrates Area chart in Simple style"), true);
            // First of the four Sparkle styles that close each chart-type region.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Area.SparkleBlack),
                    areaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaSparkleBlackDescription", "This example demonstrates Area chart in SparkleBlack style"), true);
            // Second Sparkle style; the namespace path changes only in its final segment between
            // the ten Area samples.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Area.SparkleBlue),
                    areaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaSparkleBlueDescription", "This example demonstrates Area chart in SparkleBlue style"), true);
            // Third Sparkle style under areaRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Area.SparkleGreen),
                    areaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaSparkleGreenDescription", "This example demonstrates Area chart in SparkleGreen style"), true);
            // Tenth and last sample passed areaRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Area.SparklePurple),
                    areaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","AreaSparklePurpleDescription", "This example demonstrates Area chart in SparklePurple style"), true);

            #endregion Area

            #region Bar

            // Starts the Bar region: the same ten style names as Area, now from
            // GarteTo.Examples.ChartTypes.Bar and passing barRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Bar.Aqua), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarAquaDescription", "This example demonstrates Bar chart in Aqua style"), true);
            // The label key GlassBlue is the one used under Area; the description key becomes
            // BarGlassBlueDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Bar.GlassBlue), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarGlassBlueDescription", "This example demonstrates Bar chart in GlassBlue style"), true);
            // Third Bar style; its description is spread over two lines, which does not affect the
            // call.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Bar.GlassBrightColors), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarGlassBrightColorsDescription",
                                                  "This example demonstrates Bar chart in GlassBrightColors style"), true);
            // Fourth Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Bar.LightBlue), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarLightBlueDescription", "This example demonstrates Bar chart in LightBlue style"), true);
            // Fifth Bar style; description key Bar + Silver + Description.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Bar.Silver), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarSilverDescription", "This example demonstrates Bar chart in Silver style"), true);
            // Sixth Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Bar.Simple), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarSimpleDescription", "This example demonstrates Bar chart in Simple style"), true);
            // Seventh Bar style; the type and parent wrap onto separate lines only because of
            // length.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Bar.SparkleBlack),
                    barRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarSparkleBlackDescription", "This example demonstrates Bar chart in SparkleBlack style"), true);
            // Eighth Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Bar.SparkleBlue), barRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarSparkleBlueDescription", "This example demonstrates Bar chart in SparkleBlue style"), true);
            // Ninth Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Bar.SparkleGreen),
                    barRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarSparkleGreenDescription", "This example demonstrates Bar chart in SparkleGreen style"), true);
            // Tenth and last sample passed barRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Bar.SparklePurple),
                    barRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","BarSparklePurpleDescription", "This example demonstrates Bar chart in SparklePurple style"), true);

            #endregion Bar

            #region Candle stick

            // Starts the CandleStick region; each of its ten calls spreads the parent and
            // description over several lines, a layout difference only.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.CandleStick.Aqua),
                    candleStickRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickAquaDescription",
                                                   "This example demonstrates CandleStick chart in Aqua style"), true);
            // Second CandleStick style; description key CandleStickGlassBlueDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.CandleStick.GlassBlue),
                    candleStickRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickGlassBlueDescription",
                                                   "This example demonstrates CandleStick chart in GlassBlue style"), true);
            // Third CandleStick style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.CandleStick.GlassBrightColors), candleStickRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickGlassBrightColorsDescription",
                                                  "This example demonstrates CandleStick chart in GlassBrightColors style"), true);
            // Fourth CandleStick style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"),
                    typeof(GarteTo.Examples.ChartTypes.CandleStick.LightBlue), candleStickRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickLightBlueDescription",
                                                   "This example demonstrates CandleStick chart in LightBlue style"), true);
            // Fifth CandleStick style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.CandleStick.Silver),
                    candleStickRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickSilverDescription",
                                                   "This example demonstrates CandleStick chart in Silver style"), true);
            // Sixth CandleStick style; passes true like candleStickRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.CandleStick.Simple),
                    candleStickRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickSimpleDescription",
                                                   "This example demonstrates CandleStick chart in Simple style"), true);
            // Seventh CandleStick style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.CandleStick.SparkleBlack), candleStickRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickSparkleBlackDescription",
                                                   "This example demonstrates CandleStick chart in SparkleBlack style"), true);
            // Eighth CandleStick style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"),
                    typeof(GarteTo.Examples.ChartTypes.CandleStick.SparkleBlue), candleStickRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickSparkleBlueDescription",
                                                   "This example demonstrates CandleStick chart in SparkleBlue style"), true);
            // Ninth CandleStick style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.CandleStick.SparkleGreen),
                    candleStickRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickSparkleGreenDescription",
                                                   "This example demonstrates CandleStick chart in SparkleGreen style"), true);
            // Tenth and last sample passed candleStickRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"),
                    typeof(GarteTo.Examples.ChartTypes.CandleStick.SparklePurple), candleStickRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","CandleStickSparklePurpleDescription",
                                                   "This example demonstrates CandleStick chart in SparklePurple style"), true);

            #endregion Candle stick

            #region Level

            // Starts the Level region, with the ten types taken from
            // GarteTo.Examples.ChartTypes.Level.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Level.Aqua), levelRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelAquaDescription", "This example demonstrates Level chart in Aqua style"), true);
            // Second Level style; key LevelGlassBlueDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Level.GlassBlue),
                    levelRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelGlassBlueDescription", "This example demonstrates Level chart in GlassBlue style"), true);
            // Third Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Level.GlassBrightColors), levelRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelGlassBrightColorsDescription",
                                                  "This example demonstrates Level chart in GlassBrightColors style"), true);
            // Fourth Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"),
                    typeof(GarteTo.Examples.ChartTypes.Level.LightBlue), levelRoot,
                   Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelLightBlueDescription",
                                                  "This example demonstrates Level chart in LightBlue style"), true);
            // Fifth Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Level.Silver),
                    levelRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelSilverDescription", "This example demonstrates Level chart in Silver style"), true);
            // Sixth Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Level.Simple), levelRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelSimpleDescription", "This example demonstrates Level chart in Simple style"), true);
            // Seventh Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Level.SparkleBlack),
                    levelRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelSparkleBlackDescription", "This example demonstrates Level chart in SparkleBlack style"), true);
            // Eighth Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Level.SparkleBlue),
                    levelRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelSparkleBlueDescription", "This example demonstrates Level chart in SparkleBlue style"), true);
            // Ninth Level style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Level.SparkleGreen),
                    levelRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelSparkleGreenDescription", "This example demonstrates Level chart in SparkleGreen style"), true);
            // Tenth and last sample passed levelRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Level.SparklePurple),
                    levelRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LevelSparklePurpleDescription", "This example demonstrates Level chart in SparklePurple style"), true);

            #endregion Level

            #region Line

            // Starts the Line region. Its types come from the Line namespace, distinct from the
            // SplineLine and StepLine namespaces used further down.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Line.Aqua), lineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineAquaDescription", "This example demonstrates Line chart in Aqua style"), true);
            // Second Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Line.GlassBlue), lineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineGlassBlueDescription", "This example demonstrates Line chart in GlassBlue style"), true);
            // Third Line style; key LineGlassBrightColorsDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Line.GlassBrightColors), lineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineGlassBrightColorsDescription",
                                                   "This example demonstrates Line chart in GlassBrightColors style"), true);
            // Fourth Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Line.LightBlue),
                    lineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineLightBlueDescription", "This example demonstrates Line chart in LightBlue style"), true);
            // Fifth Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Line.Silver), lineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineSilverDescription", "This example demonstrates Line chart in Silver style"), true);
            // Sixth Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Line.Simple), lineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineSimpleDescription", "This example demonstrates Line chart in Simple style"), true);
            // Seventh Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Line.SparkleBlack),
                    lineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineSparkleBlackDescription", "This example demonstrates Line chart in SparkleBlack style"), true);
            // Eighth Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Line.SparkleBlue),
                    lineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineSparkleBlueDescription", "This example demonstrates Line chart in SparkleBlue style"), true);
            // Ninth Line style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Line.SparkleGreen),
                    lineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineSparkleGreenDescription", "This example demonstrates Line chart in SparkleGreen style"), true);
            // Tenth and last sample passed lineRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Line.SparklePurple),
                    lineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","LineSparklePurpleDescription", "This example demonstrates Line chart in SparklePurple style"), true);

            #endregion Line

            #region Multiple

            // Starts the Multiple region, ten styles from GarteTo.Examples.ChartTypes.Multiple
            // passing multipleRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Multiple.Aqua),
                    multipleRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleAquaDescription", "This example demonstrates Multiple chart in Aqua style"), true);
            // Second Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Multiple.GlassBlue),
                    multipleRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleGlassBlueDescription", "This example demonstrates Multiple chart in GlassBlue style"), true);
            // Third Multiple style; key MultipleGlassBrightColorsDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Multiple.GlassBrightColors),
                    multipleRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleGlassBrightColorsDescription", "This example demonstrates Multiple chart in GlassBrightColors style"), true);
            // Fourth Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Multiple.LightBlue),
                    multipleRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleLightBlueDescription", "This example demonstrates Multiple chart in LightBlue style"), true);
            // Fifth Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Multiple.Silver), multipleRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleSilverDescription", "This example demonstrates Multiple chart in Silver style"), true);
            // Sixth Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Multiple.Simple), multipleRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleSimpleDescription", "This example demonstrates Multiple chart in Simple style"), true);
            // Seventh Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Multiple.SparkleBlack),
                    multipleRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleSparkleBlackDescription", "This example demonstrates Multiple chart in SparkleBlack style"), true);
            // Eighth Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Multiple.SparkleBlue),
                    multipleRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleSparkleBlueDescription", "This example demonstrates Multiple chart in SparkleBlue style"), true);
            // Ninth Multiple style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Multiple.SparkleGreen),
                    multipleRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleSparkleGreenDescription", "This example demonstrates Multiple chart in SparkleGreen style"), true);
            // Tenth and last sample passed multipleRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Multiple.SparklePurple),
                    multipleRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","MultipleSparklePurpleDescription", "This example demonstrates Multiple chart in SparklePurple style"), true);

            #endregion Multiple

            #region Pie

            // Starts the Pie region; the ten calls differ from the Area ones only in namespace
            // segment, parent local and description key prefix.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Pie.Aqua), pieRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieAquaDescription", "This example demonstrates Pie chart in Aqua style"), true);
            // Second Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Pie.GlassBlue), pieRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieGlassBlueDescription", "This example demonstrates Pie chart in GlassBlue style"), true);
            // Third Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Pie.GlassBrightColors), pieRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieGlassBrightColorsDescription", "This example demonstrates Pie chart in GlassBrightColors style"), true);
            // Fourth Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Pie.LightBlue),
                    pieRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieLightBlueDescription", "This example demonstrates Pie chart in LightBlue style"), true);
            // Fifth Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Pie.Silver), pieRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieSilverDescription", "This example demonstrates Pie chart in Silver style"), true);
            // Sixth Pie style; the space before the GetString argument list on the next line does
            // not change the call.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Pie.Simple), pieRoot,
                    Language.CurrentLanguage.GetString ("Chart.SamplesCenter","PieSimpleDescription", "This example demonstrates Pie chart in Simple style"), true);
            // Seventh Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.Pie.SparkleBlack), pieRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieSparkleBlackDescription", "This example demonstrates Pie chart in SparkleBlack style"), true);
            // Eighth Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Pie.SparkleBlue),
                    pieRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieSparkleBlueDescription", "This example demonstrates Pie chart in SparkleBlue style"), true);
            // Ninth Pie style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Pie.SparkleGreen),
                    pieRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieSparkleGreenDescription", "This example demonstrates Pie chart in SparkleGreen style"), true);
            // Tenth and last sample passed pieRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Pie.SparklePurple),
                    pieRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PieSparklePurpleDescription", "This example demonstrates Pie chart in SparklePurple style"), true);

            #endregion Pie

            #region Points

            // Starts the Points region, with types from GarteTo.Examples.ChartTypes.Points.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Points.Aqua), pointsRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsAquaDescription", "This example demonstrates Points chart in Aqua style"), true);
            // Second Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Points.GlassBlue),
                    pointsRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsGlassBlueDescription", "This example demonstrates Points chart in GlassBlue style"), true);
            // Third Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Points.GlassBrightColors), pointsRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsGlassBrightColorsDescription",
                                                   "This example demonstrates Points chart in GlassBrightColors style"), true);
            // Fourth Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Points.LightBlue),
                    pointsRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsLightBlueDescription", "This example demonstrates Points chart in LightBlue style"), true);
            // Fifth Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Points.Silver), pointsRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsSilverDescription", "This example demonstrates Points chart in Silver style"), true);
            // Sixth Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Points.Simple), pointsRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsSimpleDescription", "This example demonstrates Points chart in Simple style"), true);
            // Seventh Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Points.SparkleBlack),
                    pointsRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsSparkleBlackDescription", "This example demonstrates Points chart in SparkleBlack style"), true);
            // Eighth Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Points.SparkleBlue),
                    pointsRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsSparkleBlueDescription", "This example demonstrates Points chart in SparkleBlue style"), true);
            // Ninth Points style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Points.SparkleGreen),
                    pointsRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsSparkleGreenDescription", "This example demonstrates Points chart in SparkleGreen style"), true);
            // Tenth and last sample passed pointsRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Points.SparklePurple),
                    pointsRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","PointsSparklePurpleDescription", "This example demonstrates Points chart in SparklePurple style"), true);

            #endregion Points

            #region Spline Area

            // Starts the Spline Area region; both the namespace and the description keys use
            // SplineArea, matching the group key.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.SplineArea.Aqua), splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaAquaDescription", "This example demonstrates SplineArea chart in Aqua style"), true);
            // Second SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.SplineArea.GlassBlue),
                    splineAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaGlassBlueDescription", "This example demonstrates SplineArea chart in GlassBlue style"), true);
            // Third SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.SplineArea.GlassBrightColors), splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaGlassBrightColorsDescription",
                                                   "This example demonstrates SplineArea chart in GlassBrightColors style"), true);
            // Fourth SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"),
                    typeof(GarteTo.Examples.ChartTypes.SplineArea.LightBlue), splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaLightBlueDescription", "This example demonstrates SplineArea chart in LightBlue style"), true);
            // Fifth SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.SplineArea.Silver),
                    splineAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaSilverDescription", "This example demonstrates SplineArea chart in Silver style"), true);
            // Sixth SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.SplineArea.Simple),
                    splineAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaSimpleDescription", "This example demonstrates SplineArea chart in Simple style"), true);
            // Seventh SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.SplineArea.SparkleBlack), splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaSparkleBlackDescription",
                                                   "This example demonstrates SplineArea chart in SparkleBlack style"), true);
            // Eighth SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"),
                    typeof(GarteTo.Examples.ChartTypes.SplineArea.SparkleBlue), splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaSparkleBlueDescription",
                                                   "This example demonstrates SplineArea chart in SparkleBlue style"), true);
            // Ninth SplineArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.SplineArea.SparkleGreen),
                    splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaSparkleGreenDescription", "This example demonstrates SplineArea chart in SparkleGreen style"), true);
            // Tenth and last sample passed splineAreaRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.SplineArea.SparklePurple),
                    splineAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineAreaSparklePurpleDescription", "This example demonstrates SplineArea chart in SparklePurple style"), true);

            #endregion Spline Area

            #region Spline Line

            // Starts the Spline Line region. These samples pass splineLineRoot, whose own key is
            // Spline, while their description keys begin with SplineLine, e.g. SplineLine + Aqua +
            // Description.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.SplineLine.Aqua), splineLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineAquaDescription", "This example demonstrates SplineLine chart in Aqua style"), true);
            // Second SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.SplineLine.GlassBlue),
                    splineLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineGlassBlueDescription", "This example demonstrates SplineLine chart in GlassBlue style"), true);
            // Third SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.SplineLine.GlassBrightColors), splineLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineGlassBrightColorsDescription", "This example demonstrates SplineLine chart in GlassBrightColors style"), true);
            // Fourth SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"),
                    typeof(GarteTo.Examples.ChartTypes.SplineLine.LightBlue), splineLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineLightBlueDescription", "This example demonstrates SplineLine chart in LightBlue style"), true);
            // Fifth SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.SplineLine.Silver),
                    splineLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineSilverDescription", "This example demonstrates SplineLine chart in Silver style"), true);
            // Sixth SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.SplineLine.Simple),
                    splineLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineSimpleDescription", "This example demonstrates SplineLine chart in Simple style"), true);
            // Seventh SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.SplineLine.SparkleBlack), splineLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineSparkleBlackDescription", "This example demonstrates SplineLine chart in SparkleBlack style"), true);
            // Eighth SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"),
                    typeof(GarteTo.Examples.ChartTypes.SplineLine.SparkleBlue), splineLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineSparkleBlueDescription", "This example demonstrates SplineLine chart in SparkleBlue style"), true);
            // Ninth SplineLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.SplineLine.SparkleGreen),
                    splineLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineSparkleGreenDescription", "This example demonstrates SplineLine chart in SparkleGreen style"), true);
            // Tenth and last sample passed splineLineRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.SplineLine.SparklePurple),
                    splineLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","SplineLineSparklePurpleDescription", "This example demonstrates SplineLine chart in SparklePurple style"), true);

            #endregion Spline Line
            
            #region Stacked 100 Percent Area

            // Starts the Stacked100Area region; the digit in the namespace segment also appears in
            // every description key, e.g. Stacked100AreaAquaDescription.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Stacked100Area.Aqua),
                    stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaAquaDescription", "This example demonstrates Stacked100Area chart in Aqua style"), true);
            // Second Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Stacked100Area.GlassBlue),
                    stacked100AreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaGlassBlueDescription", "This example demonstrates Stacked100Area chart in GlassBlue style"), true);
            // Third Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Area.GlassBrightColors), stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaGlassBrightColorsDescription",
                                                   "This example demonstrates Stacked100Area chart in GlassBrightColors style"), true);
            // Fourth Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Area.LightBlue), stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaLightBlueDescription", "This example demonstrates Stacked100Area chart in LightBlue style"), true);
            // Fifth Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Stacked100Area.Silver),
                    stacked100AreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaSilverDescription", "This example demonstrates Stacked100Area chart in Silver style"), true);
            // Sixth Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Stacked100Area.Simple),
                    stacked100AreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaSimpleDescription", "This example demonstrates Stacked100Area chart in Simple style"), true);
            // Seventh Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Area.SparkleBlack), stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaSparkleBlackDescription",
                                                   "This example demonstrates Stacked100Area chart in SparkleBlack style"), true);
            // Eighth Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Area.SparkleBlue), stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaSparkleBlueDescription",
                                                   "This example demonstrates Stacked100Area chart in SparkleBlue style"), true);
            // Ninth Stacked100Area style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Stacked100Area.SparkleGreen),
                    stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaSparkleGreenDescription", "This example demonstrates Stacked100Area chart in SparkleGreen style"), true);
            // Tenth and last sample passed stacked100AreaRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Area.SparklePurple), stacked100AreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100AreaSparklePurpleDescription",
                                                   "This example demonstrates Stacked100Area chart in SparklePurple style"), true);

            #endregion Stacked 100 Percent Area

            #region Stacked 100 Percent Bar

            // Starts the Stacked100Bar region.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.Aqua), stacked100BarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarAquaDescription", "This example demonstrates Stacked100Bar chart in Aqua style"), true);
            // Second Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.GlassBlue),
                    stacked100BarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarGlassBlueDescription", "This example demonstrates Stacked100Bar chart in GlassBlue style"), true);
            // Third Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.GlassBrightColors), stacked100BarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarGlassBrightColorsDescription",
                                                   "This example demonstrates Stacked100Bar chart in GlassBrightColors style"), true);
            // Fourth Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.LightBlue),
                    stacked100BarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarLightBlueDescription", "This example demonstrates Stacked100Bar chart in LightBlue style"), true);
            // Fifth Stacked100Bar style; the missing space before true is only layout.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.Silver),
                    stacked100BarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarSilverDescription", "This example demonstrates Stacked100Bar chart in Silver style"),true);
            // Sixth Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.Simple),
                    stacked100BarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarSimpleDescription", "This example demonstrates Stacked100Bar chart in Simple style"), true);
            // Seventh Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.SparkleBlack), stacked100BarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarSparkleBlackDescription", "This example demonstrates Stacked100Bar chart in SparkleBlack style"), true);
            // Eighth Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.SparkleBlue),
                    stacked100BarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarSparkleBlueDescription", "This example demonstrates Stacked100Bar chart in SparkleBlue style"), true);
            // Ninth Stacked100Bar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.SparkleGreen),
                    stacked100BarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarSparkleGreenDescription", "This example demonstrates Stacked100Bar chart in SparkleGreen style"), true);
            // Tenth and last sample passed stacked100BarRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"),
                    typeof(GarteTo.Examples.ChartTypes.Stacked100Bar.SparklePurple), stacked100BarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","Stacked100BarSparklePurpleDescription",
                                                   "This example demonstrates Stacked100Bar chart in SparklePurple style"), true);

            #endregion Stacked 100 Percent Bar

            #region Stacked Area

            // Starts the StackedArea region, types from GarteTo.Examples.ChartTypes.StackedArea.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.StackedArea.Aqua),
                    stackedAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaAquaDescription", "This example demonstrates StackedArea chart in Aqua style"), true);
            // Second StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.StackedArea.GlassBlue),
                    stackedAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaGlassBlueDescription", "This example demonstrates StackedArea chart in GlassBlue style"), true);
            // Third StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"), typeof(GarteTo.Examples.ChartTypes.StackedArea.GlassBrightColors),
                    stackedAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaGlassBrightColorsDescription",
                                                   "This example demonstrates StackedArea chart in GlassBrightColors style"), true);
            // Fourth StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.StackedArea.LightBlue),
                    stackedAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaLightBlueDescription", "This example demonstrates StackedArea chart in LightBlue style"), true);
            // Fifth StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.StackedArea.Silver),
                    stackedAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaSilverDescription", "This example demonstrates StackedArea chart in Silver style"), true);
            // Sixth StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.StackedArea.Simple),
                    stackedAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaSimpleDescription", "This example demonstrates StackedArea chart in Simple style"), true);
            // Seventh StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.StackedArea.SparkleBlack), stackedAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaSparkleBlackDescription", "This example demonstrates StackedArea chart in SparkleBlack style"), true);
            // Eighth StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.StackedArea.SparkleBlue),
                    stackedAreaRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaSparkleBlueDescription", "This example demonstrates StackedArea chart in SparkleBlue style"), true);
            // Ninth StackedArea style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.StackedArea.SparkleGreen),
                    stackedAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaSparkleGreenDescription", "This example demonstrates StackedArea chart in SparkleGreen style"), true);
            // Tenth and last sample passed stackedAreaRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"),
                    typeof(GarteTo.Examples.ChartTypes.StackedArea.SparklePurple), stackedAreaRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedAreaSparklePurpleDescription",
                                                   "This example demonstrates StackedArea chart in SparklePurple style"), true);

            #endregion Stacked Area

            #region Stacked Bar

            // Starts the StackedBar region; stackedBarRoot was declared with var, but it is passed
            // here exactly as the TreeNode locals are.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.StackedBar.Aqua), stackedBarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarAquaDescription", "This example demonstrates StackedBar chart in Aqua style"), true);
            // Second StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.StackedBar.GlassBlue),
                    stackedBarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarGlassBlueDescription", "This example demonstrates StackedBar chart in GlassBlue style"), true);
            // Third StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"), typeof(GarteTo.Examples.ChartTypes.StackedBar.GlassBrightColors),
                    stackedBarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarGlassBrightColorsDescription",
                                                   "This example demonstrates StackedBar chart in GlassBrightColors style"), true);
            // Fourth StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.StackedBar.LightBlue),
                    stackedBarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarLightBlueDescription", "This example demonstrates StackedBar chart in LightBlue style"),true);
            // Fifth StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.StackedBar.Silver), stackedBarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarSilverDescription", "This example demonstrates StackedBar chart in Silver style"), true);
            // Sixth StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.StackedBar.Simple), stackedBarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarSimpleDescription", "This example demonstrates StackedBar chart in Simple style"), true);
            // Seventh StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.StackedBar.SparkleBlack), stackedBarRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarSparkleBlackDescription", "This example demonstrates StackedBar chart in SparkleBlack style"), true);
            // Eighth StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.StackedBar.SparkleBlue),
                    stackedBarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarSparkleBlueDescription", "This example demonstrates StackedBar chart in SparkleBlue style"), true);
            // Ninth StackedBar style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.StackedBar.SparkleGreen),
                    stackedBarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarSparkleGreenDescription", "This example demonstrates StackedBar chart in SparkleGreen style"), true);
            // Tenth and last sample passed stackedBarRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.StackedBar.SparklePurple),
                    stackedBarRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StackedBarSparklePurpleDescription", "This example demonstrates StackedBar chart in SparklePurple style"), true);

            #endregion Stacked Bar

            #region Step Line

            // Starts the StepLine region, types from GarteTo.Examples.ChartTypes.StepLine.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.StepLine.Aqua), stepLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineAquaDescription", "This example demonstrates StepLine chart in Aqua style"), true);
            // Second StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.StepLine.GlassBlue),
                    stepLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineGlassBlueDescription", "This example demonstrates StepLine chart in GlassBlue style"), true);
            // Third StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.StepLine.GlassBrightColors), stepLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineGlassBrightColorsDescription", "This example demonstrates StepLine chart in GlassBrightColors style"), true);
            // Fourth StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.StepLine.LightBlue),
                    stepLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineLightBlueDescription", "This example demonstrates StepLine chart in LightBlue style"), true);
            // Fifth StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.StepLine.Silver), stepLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineSilverDescription", "This example demonstrates StepLine chart in Silver style"), true);
            // Sixth StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.StepLine.Simple), stepLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineSimpleDescription", "This example demonstrates StepLine chart in Simple style"), true);
            // Seventh StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.StepLine.SparkleBlack),
                    stepLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineSparkleBlackDescription", "This example demonstrates StepLine chart in SparkleBlack style"), true);
            // Eighth StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.StepLine.SparkleBlue),
                    stepLineRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineSparkleBlueDescription", "This example demonstrates StepLine chart in SparkleBlue style"), true);
            // Ninth StepLine style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.StepLine.SparkleGreen),
                    stepLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineSparkleGreenDescription", "This example demonstrates StepLine chart in SparkleGreen style"), true);
            // Tenth and last sample passed stepLineRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.StepLine.SparklePurple),
                    stepLineRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StepLineSparklePurpleDescription", "This example demonstrates StepLine chart in SparklePurple style"), true);

            #endregion Step Line

            #region Stock

            // Starts the Stock region.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Stock.Aqua), stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockAquaDescription", "This example demonstrates Stock chart in Aqua style"), true);
            // Second Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Stock.GlassBlue), stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockGlassBlueDescription", "This example demonstrates Stock chart in GlassBlue style"), true);
            // Third Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"), typeof(GarteTo.Examples.ChartTypes.Stock.GlassBrightColors),
                    stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockGlassBrightColorsDescription", "This example demonstrates Stock chart in GlassBrightColors style"), true);
            // Fourth Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Stock.LightBlue), stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockLightBlueDescription", "This example demonstrates Stock chart in LightBlue style"), true);
            // Fifth Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Stock.Silver), stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockSilverDescription", "This example demonstrates Stock chart in Silver style"),true);
            // Sixth Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Stock.Simple), stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockSimpleDescription", "This example demonstrates Stock chart in Simple style"), true);
            // Seventh Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Stock.SparkleBlack),
                    stockRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockSparkleBlackDescription", "This example demonstrates Stock chart in SparkleBlack style"), true);
            // Eighth Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Stock.SparkleBlue),
                    stockRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockSparkleBlueDescription", "This example demonstrates Stock chart in SparkleBlue style"), true);
            // Ninth Stock style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Stock.SparkleGreen),
                    stockRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockSparkleGreenDescription", "This example demonstrates Stock chart in SparkleGreen style"), true);
            // Tenth and last sample passed stockRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Stock.SparklePurple), stockRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","StockSparklePurpleDescription", "This example demonstrates Stock chart in SparklePurple style"), true);

            #endregion Stock

            #region Tank

            // Starts the Tank region; tankRoot, like stackedBarRoot, was declared with var.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Tank.Aqua), tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankAquaDescription", "This example demonstrates Tank chart in Aqua style"), true);
            // Second Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Tank.GlassBlue), tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankGlassBlueDescription", "This example demonstrates Tank chart in GlassBlue style"), true);
            // Third Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"), typeof(GarteTo.Examples.ChartTypes.Tank.GlassBrightColors),
                    tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankGlassBrightColorsDescription", "This example demonstrates Tank chart in GlassBrightColors style"), true);
            // Fourth Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Tank.LightBlue), tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankLightBlueDescription", "This example demonstrates Tank chart in LightBlue style"), true);
            // Fifth Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Tank.Silver), tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankSilverDescription", "This example demonstrates Tank chart in Silver style"), true);
            // Sixth Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Tank.Simple), tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankSimpleDescription", "This example demonstrates Tank chart in Simple style"),true);
            // Seventh Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"), typeof(GarteTo.Examples.ChartTypes.Tank.SparkleBlack),
                    tankRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankSparkleBlackDescription", "This example demonstrates Tank chart in SparkleBlack style"), true);
            // Eighth Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Tank.SparkleBlue),
                    tankRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankSparkleBlueDescription", "This example demonstrates Tank chart in SparkleBlue style"), true);
            // Ninth Tank style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Tank.SparkleGreen),
                    tankRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankSparkleGreenDescription", "This example demonstrates Tank chart in SparkleGreen style"), true);
            // Tenth and last sample passed tankRoot.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Tank.SparklePurple), tankRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","TankSparklePurpleDescription", "This example demonstrates Tank chart in SparklePurple style"), true);

            #endregion Tank

            #region Thermometer

            // Starts the last chart-type region. Its description keys begin with Thermometer,
            // without the s used in the group's own description key.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Aqua", "Aqua"), typeof(GarteTo.Examples.ChartTypes.Thermometer.Aqua), thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerAquaDescription", "This example demonstrates Thermometer chart in Aqua style"), true);
            // Second Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBlue", "GlassBlue"), typeof(GarteTo.Examples.ChartTypes.Thermometer.GlassBlue),
                    thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerGlassBlueDescription", "This example demonstrates Thermometer chart in GlassBlue style"), true);
            // Third Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","GlassBrightColors", "GlassBrightColors"),
                    typeof(GarteTo.Examples.ChartTypes.Thermometer.GlassBrightColors), thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerGlassBrightColorsDescription", "This example demonstrates Thermometer chart in GlassBrightColors style"), true);
            // Fourth Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","LightBlue", "LightBlue"), typeof(GarteTo.Examples.ChartTypes.Thermometer.LightBlue),
                    thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerLightBlueDescription", "This example demonstrates Thermometer chart in LightBlue style"), true);
            // Fifth Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Silver", "Silver"), typeof(GarteTo.Examples.ChartTypes.Thermometer.Silver), thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerSilverDescription", "This example demonstrates Thermometer chart in Silver style"), true);
            // Sixth Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","Simple", "Simple"), typeof(GarteTo.Examples.ChartTypes.Thermometer.Simple), thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerSimpleDescription", "This example demonstrates Thermometer chart in Simple style"), true);
            // Seventh Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlack", "SparkleBlack"),
                    typeof(GarteTo.Examples.ChartTypes.Thermometer.SparkleBlack), thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerSparkleBlackDescription", "This example demonstrates Thermometer chart in SparkleBlack style"), true);
            // Eighth Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleBlue", "SparkleBlue"), typeof(GarteTo.Examples.ChartTypes.Thermometer.SparkleBlue),
                    thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerSparkleBlueDescription", "This example demonstrates Thermometer chart in SparkleBlue style"), true);
            // Ninth Thermometer style.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparkleGreen", "SparkleGreen"), typeof(GarteTo.Examples.ChartTypes.Thermometer.SparkleGreen),
                    thermometerRoot,
                    Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerSparkleGreenDescription", "This example demonstrates Thermometer chart in SparkleGreen style"), true);
            // Tenth Thermometer style and the last AddNode call, which completes 18 groups of 10
            // for 180 style samples.
            AddNode(Language.CurrentLanguage.GetString("Chart.SamplesCenter","SparklePurple", "SparklePurple"), typeof(GarteTo.Examples.ChartTypes.Thermometer.SparklePurple),
                    thermometerRoot, Language.CurrentLanguage.GetString("Chart.SamplesCenter","ThermometerSparklePurpleDescription", "This example demonstrates Thermometer chart in SparklePurple style"), true);

            #endregion Thermometer

            #endregion Chart Types

            // Receives the root collection only after every AddNode call, including the style
            // samples added after ExpandAll, so any walk it makes covers the finished tree.
            GoThroughTree(samplesList.Nodes);
            // Picks index 0 of the root collection once the tree is built. This needs at least one
            // root node: the TreeNodeCollection indexer throws ArgumentOutOfRangeException on an
            // empty collection.
            samplesList.SelectedNode = samplesList.Nodes[0];
        }
    }
}
