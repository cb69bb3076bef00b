/*
 * Declares an internal enum with three explicit values, zero through two.
 */
namespace BOOTSTRAPTOR
{
    enum eDriverInstallState
    {
        RunCheck = 0,
        InstallBySelf = 1,
        InstallByOther = 2
    }
}
