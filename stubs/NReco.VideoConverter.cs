// Stand-in for NReco.VideoConverter, the outside FFmpeg wrapper library, which no served package
// supplies. The code only names the namespace in `using` lines and calls none of its members.
namespace NReco.VideoConverter
{
}
