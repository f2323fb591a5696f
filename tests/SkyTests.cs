using Xunit;

namespace Aciqra.Tests
{
    public class SkyTests
    {
        [Fact]
        public void EarthShadowStandsOppositeTheSun()
        {
            Planet.loc.sRA = 300;
            Planet.loc.sDecl = 20;
            EarthShadow shadow = new EarthShadow("Earth's shadow");
            shadow.GeocentricPos();
            Assert.Equal(120, shadow.pos.RA, 9);
            Assert.Equal(-20, shadow.pos.Dec, 9);
        }

        // On the equator at sidereal time 0, a star six hours from the meridian is on the horizon;
        // its declination sets its azimuth, one case in each quadrant.
        [Theory]
        [InlineData(90, 45, 45)]
        [InlineData(90, -45, 135)]
        [InlineData(270, -45, 225)]
        [InlineData(270, 45, 315)]
        public void EqToaAGivesAzimuthFromNorthThroughEast(double ra, double dec, double azimuth)
        {
            SkyPos p = new SkyPos { RA = ra, Dec = dec };
            p.EqToaA(0, 0);
            Assert.Equal(0, p.a, 4);
            Assert.Equal(azimuth, p.A, 4);
        }

        // Each case takes another of aAtoEq's branches back to the same RA and Dec.
        [Theory]
        [InlineData(0, 0)]
        [InlineData(90, -30)]
        [InlineData(225, -30)]
        public void AAtoEqGoesBackToRAAndDec(double ra, double dec)
        {
            SkyPos p = new SkyPos { RA = ra, Dec = dec };
            p.EqToaA(0, 52);
            SkyPos back = new SkyPos { a = p.a, A = p.A };
            back.aAtoEq(0, 52);
            Assert.Equal(ra, back.RA, 2);
            Assert.Equal(dec, back.Dec, 2);
        }
    }
}
