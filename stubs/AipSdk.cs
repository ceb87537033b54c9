// Stand-in for AipSdk, the outside Baidu AI speech SDK namespace, which no served package declares.
// The code only names the namespace in a `using` line and calls none of its members.
namespace AipSdk
{
}
