namespace a
{internal class StateCheck
    {internal static bool IsActive(int state)
        {return state == 1;
        }private enum State
        {None = 0,Active = 1,Other = 2
        }}}
