// Stand-in for the GarteTo component library (the real one can't be had): namespaces the parts
// import without calling anything in them.
namespace GarteTo.Reporting.Chart { internal class Placeholder { } }
namespace GarteTo.Reporting.Document { internal class Placeholder { } }
namespace GarteTo.Reporting.Export.Gdi { internal class Placeholder { } }
namespace GarteTo.Reporting.Export.Xaml { internal class Placeholder { } }
namespace GarteTo.Reporting.Export.Spreadsheet { internal class Placeholder { } }
namespace GarteTo.Reporting.Windows.Forms { internal class Placeholder { } }
namespace GarteTo.Reporting.Imaging { internal class Placeholder { } }
