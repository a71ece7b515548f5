/*
 * Contract to show a HUD with an optional message, progress and cancel action, and to dismiss it.
 */
using System;

namespace NativeServicesAbstractions.NativeServices;

public interface IHud
{
    void Show(string message = null, float progress = -1.0f, string cancelCaption = null, Action cancelCallback = null);
    void Dismiss();
}
