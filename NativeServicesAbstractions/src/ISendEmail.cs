/*
 * Contract to send an email to one recipient, returning a bool.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface ISendEmail
{
    bool SendEmail(string recipient, string subject, string body);
}
