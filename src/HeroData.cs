/// <summary>
/// Wraps a Hero created together with this object, so MyHero never starts null.
/// </summary>
public class HeroData
{
    public Hero MyHero = new Hero();
}
