/*
 * Declares two empty internal classes that have no members or behavior.
 */
namespace vc.cppcli.modopts.c
{
    class IsChar16_t
    {
    }
    class IsChar32_t
    {
    }
}
