// Stand-in for the GarteTo component library (the real one can't be had): namespaces the parts
// import without calling anything in them.
namespace GarteTo.Olap.Data.OleDb { internal class Placeholder { } }
