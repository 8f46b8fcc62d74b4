// Named options that zSpinosaurusCard and zStegosaurusCard choose their defaults by.
public static class std_options
{
    public const int water = 0;             // platform 0: those cards' first platform is the water
}

public static class s_options
{
    public const int spotlight = 22;        // backgrounds 20 and up are the card's images in order; spotlight is the third
}

public static class animations
{
    public const int idle = 0;              // the first animation those cards list
}
