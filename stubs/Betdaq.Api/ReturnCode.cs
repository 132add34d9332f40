// Stand-in for the exchange's own Betdaq.Api assembly, which can't be had here: only the member
// that the code names. Replies carry the code as a number, so any other value still reads in.
namespace Betdaq.Api
{
    public enum ReturnCode
    {
        Success = 0
    }
}
