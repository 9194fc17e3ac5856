// Replaces the Haxe standard library's packages that files import but take nothing from.
namespace haxe.rtti {
}
namespace haxe.xml {
}
namespace haxe.ds {
}
namespace haxe.format {
}
namespace haxe.@unsafe {
}
namespace haxe.root {
}
