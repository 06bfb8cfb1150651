// Stand-in for the GarteTo component library (the real one can't be had): the export filters the
// designer's start creates. The stand-in designer exports nothing.
namespace GarteTo.Reporting.Export.Csv { public class CsvExportFilter { } }
namespace GarteTo.Reporting.Export.Pdf { public class PdfExportFilter { } }
namespace GarteTo.Reporting.Export.Excel { public class ExcelExportFilter { } }
namespace GarteTo.Reporting.Export.ExcelXml { public class ExcelXmlExportFilter { } }
namespace GarteTo.Reporting.Export.Html { public class HtmlExportFilter { } }
namespace GarteTo.Reporting.Export.Rtf { public class RtfExportFilter { } }
