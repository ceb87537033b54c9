// Stand-in for Nls.Filetrans.Demo, Alibaba Cloud's outside demo code for recording-file
// transcription, which no served package supplies. The code only names the namespace in a `using`
// line and calls none of its members.
namespace Nls.Filetrans.Demo
{
}
