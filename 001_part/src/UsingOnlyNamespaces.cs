// Namespaces that part 1's scripts name only in `using` lines; nothing in them is used. An empty namespace does not
// reach another assembly, so the haxe ones declared in the firstpass assembly are declared here too.
namespace haxe.rtti { }
namespace haxe.xml { }
namespace haxe.ds { }
namespace haxe.format { }
namespace haxe.@unsafe { }
namespace haxe.root { }
namespace doip { }
namespace GameColors { }
namespace PathologicalGames { }
namespace ServerMessage { }
namespace ObjectUnknownClass { }
namespace LuaInterface { }
namespace ILib.MessagePackLib.MessagePack.Serialization { }
