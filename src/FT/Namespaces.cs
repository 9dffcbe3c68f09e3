// Namespaces that the page's using lines name and that hold nothing of their own.
namespace FT.TradingBL { }
namespace TradingBL { }
namespace IPOBL { }
namespace FT.Presentation { }
namespace FT.IPODAL { }
namespace IPOAPP_ApplicationLogic { }
namespace GenericBL.actionLog { }
