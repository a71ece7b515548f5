/*
 * Declares a delegate type, named TimeoutCallback, that takes no arguments and returns void.
 */
namespace BTLibAbstractions
{
    public delegate void TimeoutCallback();
}
