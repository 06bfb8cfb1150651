/*
 * Shows a Sales or Purchases cube, chosen in a list box, in the cube grid. On load the list is
 * filled first, which selects Sales; then the connection string is set, both adapters fill the
 * tables the cubes read from, and the grid is recalculated.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using GarteTo.Olap;
using SharpShooterReportManagerTest;

namespace GarteTo.Examples.Olap.AdoSources
{
    /// <summary>
    /// Represents the <see cref="AdoSourcesControl"/> sample.
    /// </summary>
    public partial class AdoSourcesControl : UserControl
    {
        /// <summary>
        /// Pairs a list caption with a cube; ToString returns the caption so the list box shows it.
        /// </summary>
        private class NamedValue
        {
            private string name;            
            public string Name
            {
                get { return name; }
            }

            private object value;
            public object Value
            {
                get { return value; }
            }

            public NamedValue( string name, object value )
            {
                this.name = name;
                this.value = value;
            }

            public override string ToString()
            {
                return name;
            }
        }        

        /// <summary>
        /// Разворачивает список доступных источников многомерных кубов.
        /// </summary>
        void InitSources()
        {
            dataCubeslistBox.Items.Add( new NamedValue( "Sales", salesDataCube ) );
            dataCubeslistBox.Items.Add( new NamedValue( "Purchases", purchasesDataCube ) );
            // Setting index 0 raises SelectedIndexChanged, binding the Sales cube before any data
            // is loaded.
            dataCubeslistBox.SelectedIndex = 0;
        }

        private void dataCubeslistBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            // An index of -1 means nothing is selected, so the grid is cleared.
            if( dataCubeslistBox.SelectedIndex >= 0 )
            {
                DataCube source = ( dataCubeslistBox.Items[ dataCubeslistBox.SelectedIndex ]
                                        as NamedValue ).Value as DataCube;
                dataCubeGrid1.Source = source;
            }
            else
                dataCubeGrid1.Source = null;
            dataCubeGrid1.Recalculate();
        }        

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            InitSources();

            // The connection string must be set before the adapters fill their tables.
            connection.ConnectionString = Utilites.GetNorthWindConnectionString();
            salesAdapter.Fill( northWindDataSet, "salesDataTable" );
            purchasesAdapter.Fill( northWindDataSet, "purchasesDataTable" );
            // Recalculates again so the grid reflects the rows just filled.
            dataCubeGrid1.Recalculate();
        }
    }
}
