// Stand-ins for DG.Tweening and umengConfig: namespaces the game imports and uses nothing from.
namespace DG.Tweening
{
}

namespace umengConfig
{
}
