// Stand-in for the GarteTo component library (the real one can't be had): namespaces the parts
// import without calling anything in them.
namespace GarteTo.Framework.Text { internal class Placeholder { } }
namespace GarteTo.Framework.Licensing { internal class Placeholder { } }
namespace GarteTo.Framework.Specialized { internal class Placeholder { } }
namespace GarteTo.Framework.UI { internal class Placeholder { } }
namespace GarteTo.Framework.ComponentModel { internal class Placeholder { } }
namespace GarteTo.Framework.Localizing { internal class Placeholder { } }
