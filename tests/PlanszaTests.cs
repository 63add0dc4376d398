using System.Collections.Generic;
using System.Linq;
using Xunit;

public class PlanszaTests
{
    [Fact]
    public void Nowa_gra_z_kreatora_laduje_plansze_z_dwiema_partiami_z_kartami_o_sile_co_najmniej_15()
    {
        Gra.Start();
        List<string> ekran = Gra.NowaGra();

        Assert.Equal("== POLITICAL ==", ekran[0]);
        Assert.Equal(15, Political_GameManager.MAX_ROUND);
        Assert.Equal(2, Political_GameManager.partie.Count);
        Assert.Single(Political_GameManager.partie.Values, p => p.moja);
        foreach (Partia p in Political_GameManager.partie.Values)
        {
            Assert.True(p.cards.Values.Sum(c => c.sila) >= 15);
            Assert.All(p.cards.Values, c => Assert.Equal(p.id, c.id_parti));
        }
    }

    [Fact]
    public void Kazda_z_12_map_buduje_21_miejsc_i_mapa_pokazuje_pierwsze()
    {
        for (int kraj = 0; kraj < 4; kraj++)
        {
            for (int mapa = 1; mapa <= 3; mapa++)
            {
                Gra.Start();
                List<string> ekran = Gra.NowaGra(kraj, mapa);
                Assert.Equal(kraj, DEMOCRACY_MENU.country);
                Assert.Equal(21, Political_GameManager.miasta.Count);
                Assert.Contains("Mapa.Karta1_name: " + Political_GameManager.miasta.First().Value.name, ekran);
                Assert.Contains("Mapa.Karta22_name: " + Political_GameManager.miasta.Last().Value.name, ekran);
            }
        }
    }
}
