using GarteTo.Instrumentation;


namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    public partial class MultiArea : BaseUserControl
    {
        /// <summary>
        /// Builds the chart and its data sources; OnLoad relies on these fields being set.
        /// </summary>
        public MultiArea()
        {
            // THIS LINE IS OBLIGATORY! IT IS REQUIRED FOR CORRECT LOCATION OF THE COMPONENTS, LOCATED ON THE FORM!
            InitializeComponent();
        }
    }
}
