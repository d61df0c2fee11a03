/*
 * The account-creation status the service's TFB2 returns (int), membership-provider numbering plus
 * DuplicateHardwareId.
 */
namespace MelreFen.Model
{
    public enum CreateUserReturnCode
    {
        Success = 0,
        InvalidUserName = 1,
        InvalidPassword = 2,
        InvalidQuestion = 3,
        InvalidAnswer = 4,
        InvalidEmail = 5,
        DuplicateUserName = 6,
        DuplicateEmail = 7,
        UserRejected = 8,
        InvalidProviderUserKey = 9,
        DuplicateProviderUserKey = 10,
        ProviderError = 11,
        DuplicateHardwareId = 12,
    }
}
