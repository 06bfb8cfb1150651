// Stand-in for the GarteTo component library (the real one can't be had): namespaces the parts
// import without calling anything in them.
namespace GarteTo.Charts.Design { internal class Placeholder { } }
namespace GarteTo.Charts.Direct { internal class Placeholder { } }
namespace GarteTo.Charts.Drawing { internal class Placeholder { } }
namespace GarteTo.Charts.UI { internal class Placeholder { } }
