/*
 * The task types that AppSession keeps lists of. Nothing here reads their members yet, so they hold none.
 */
namespace Obsalin.BaseTask;


public class LeadTarget
{
}

public class Lead
{
}

public class Log
{
}
