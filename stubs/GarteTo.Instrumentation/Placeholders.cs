// Stand-in for the GarteTo component library (the real one can't be had): namespaces the parts
// import without calling anything in them.
namespace GarteTo.Instrumentation.Design { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Gauge { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Styles { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Surface { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Viewing { internal class Placeholder { } }
namespace GarteTo.Instrumentation.UI.Windows.Forms { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Effects { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Extensions { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Configurators { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Serialization { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Interactive.Commands { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Model.Converters { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Model.Drawing { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Windows.Common { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Windows.Drawing { internal class Placeholder { } }
namespace GarteTo.Instrumentation.Windows.XML { internal class Placeholder { } }
