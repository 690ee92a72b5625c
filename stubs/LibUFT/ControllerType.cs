// Stand-in for the LibUFT USB controller library: the kinds of controller it can look for. Not the real library.
namespace LibUFT
{
    public enum ControllerType
    {
        OBDEREN2376_BasicSampleController
    }
}
