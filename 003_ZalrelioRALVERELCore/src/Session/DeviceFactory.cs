namespace Zalrelio.RALVEREL.Core.Session
{
}
