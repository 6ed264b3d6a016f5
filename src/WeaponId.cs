/// <summary>
/// Integer weapon identifiers numbered 0 to 22 with no gaps, held as constants rather than an enum.
/// </summary>
public static class WeaponId
{
    /// <summary>
    /// Pickaxe is 0, so a default int reads as Pickaxe rather than as no weapon.
    /// </summary>
    public const int Pickaxe = 0,
                     Katana = 1,
                     Glock = 2,
                     Colt911 = 3,
                     Magnum = 4,
                     Uzi = 5,
                     Mp5 = 6,
                     SawedOff = 7,
                     PumpAction = 8,
                     M4 = 9,
                     Ak47 = 10,
                     M60 = 11,
                     Bren = 12,
                     R700 = 13,
                     Barrett = 14,
                     Bazooka = 15,
                     GravityGun = 16,
                     Longsword = 17,
                     Knife = 18,
                     BaseballBat = 19,
                     Hammer = 20,
                     GrenadeLauncher = 21,
                     Extinguisher = 22;
}
