// Stand-in for the first-person character motor that the scene's player used; the scripts in
// src/ only set its static flags.
public class CharacterMotor
{
    public static bool noSpeed;
    public static bool itsDone;
    public static bool myGravity;
}
