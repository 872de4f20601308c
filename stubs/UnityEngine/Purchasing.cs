// Stand-in for Unity's in-app purchasing service (not Unity's code): a billing store that answers unpaid.
namespace UnityEngine.Purchasing
{
}
namespace UnityEngine.Purchasing.Security
{
}
