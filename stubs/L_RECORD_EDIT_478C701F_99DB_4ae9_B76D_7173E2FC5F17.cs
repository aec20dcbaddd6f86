// Stand-in for the native record/edit module, which is not part of this project and cannot be had.
// It holds only the types that the plug-ins name, so that they build; nothing calls a member of them.
namespace L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17
{
    public struct st_ModuleFN
    {
    }

    public struct IMediaPlayProjectFileInf
    {
    }

    public struct IPerformanceInf
    {
    }

    public struct IAudioRecordInf
    {
    }

    public struct ICalcFileAudioDBInf
    {
    }

    public delegate int IntStringCallBack(int iType, nint lpData);
}
