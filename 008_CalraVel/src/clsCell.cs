namespace CalraVel
{
    class clsCell
    {
    }
}
