// Stand-in for the Boo.Lang library: BK_spiderspawner and LavaTime1..3 name it in a `using`
// and use nothing of it, so the namespace is all it holds.
namespace Boo.Lang
{
}
