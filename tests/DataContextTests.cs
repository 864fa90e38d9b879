using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using LINQtoSQL;
using Xunit;

public class DataContextTests
{
    [Fact]
    public void TheCatalogueInsertsFindsChangesAndDeletesMedia()
    {
        string titel = MediaBase.NewTitle("Katalog");
        var buch = new Buch { Titel = titel, Autor = "Goethe", ISBN10 = "315000", Auflage = 2 };
        var zweitesBuch = new Buch { Titel = titel + " II" };
        var cd = new CD { Titel = titel };
        var dvd = new DVD { Titel = titel };
        using (var db = MediaBase.Open())
        {
            db.Buch.InsertOnSubmit(buch);
            db.Buch.InsertOnSubmit(zweitesBuch);
            db.CD.InsertOnSubmit(cd);
            db.DVD.InsertOnSubmit(dvd);
            db.SubmitChanges();
        }
        Assert.NotEqual(0, buch.ID);
        Assert.NotEqual(0, zweitesBuch.ID);
        // Two rows in the same table got different keys, so each insert read back its own
        // generated value.
        Assert.NotEqual(buch.ID, zweitesBuch.ID);
        Assert.NotEqual(0, cd.ID);
        Assert.NotEqual(0, dvd.ID);

        using (var db = MediaBase.Open())
        {
            Buch gefunden = db.Buch.Where(b => b.Titel == titel).First();
            Assert.Equal(buch.ID, gefunden.ID);
            Assert.Equal((byte?)2, gefunden.Auflage);
            // NChar(10) comes back padded, and the UPDATE's check must still find the row.
            Assert.Equal("315000    ", gefunden.ISBN10);
            gefunden.Hardcover = true;
            // Ten characters fill NChar(10) exactly, so this value reads back below with no
            // padding.
            gefunden.ISBN10 = "3150000017";
            db.SubmitChanges();
        }

        using (var db = MediaBase.Open())
        {
            Buch geaendert = db.Buch.Where(b => b.ID == buch.ID).First();
            Assert.Equal(true, geaendert.Hardcover);
            Assert.Equal("3150000017", geaendert.ISBN10);
            db.Buch.DeleteOnSubmit(geaendert);
            db.SubmitChanges();
        }

        using (var db = MediaBase.Open())
        {
            // Only the deleted ID is gone; the second book is still there, so the DELETE hit one
            // row.
            Assert.Empty(db.Buch.Where(b => b.ID == buch.ID).ToList());
            Assert.Single(db.Buch.Where(b => b.ID == zweitesBuch.ID).ToList());
        }
    }

    [Fact]
    public void ACdSavesItsTracksAndLoadsThemWhenAsked()
    {
        var cd = new CD { Titel = MediaBase.NewTitle("Tracks") };
        cd.CD_Track.Add(new CD_Track { TrackNr = 1, Titel = "Eins", Dauer = new TimeSpan(0, 3, 5) });
        cd.CD_Track.Add(new CD_Track { TrackNr = 2, Titel = "Zwei", Dauer = new TimeSpan(0, 4, 2) });
        using (var db = MediaBase.Open())
        {
            db.CD.InsertOnSubmit(cd);
            db.SubmitChanges();
        }
        // The tracks were inserted through the association, so after the CD got its ID, each
        // track's ID_CD holds it too.
        Assert.All(cd.CD_Track, track => Assert.Equal(cd.ID, track.ID_CD));

        using (var db = MediaBase.Open())
        {
            CD geladen = db.CD.Where(c => c.ID == cd.ID).First();
            // The tracks load from the database on first access in this new context; ordering by
            // TrackNr makes the check independent of row order.
            var dauern = geladen.CD_Track.OrderBy(track => track.TrackNr).Select(track => track.Dauer);
            Assert.Equal(new TimeSpan?[] { new TimeSpan(0, 3, 5), new TimeSpan(0, 4, 2) }, dauern);
        }
    }

    [Fact]
    public void USP_MedienAnzeigenListsTheMediaThatBearATitle()
    {
        string titel = MediaBase.NewTitle("Medien");
        var buch = new Buch { Titel = titel, Autor = "Goethe" };
        var cd = new CD { Titel = titel };
        var dvd = new DVD { Titel = titel };
        using (var db = MediaBase.Open())
        {
            db.Buch.InsertOnSubmit(buch);
            db.Buch.InsertOnSubmit(new Buch { Titel = titel + " II", Autor = "Schiller" });
            db.CD.InsertOnSubmit(cd);
            db.DVD.InsertOnSubmit(dvd);
            db.SubmitChanges();
        }

        using (var db = MediaBase.Open())
        {
            ISingleResult<USP_MedienAnzeigenResult> result = db.USP_MedienAnzeigen(titel);
            // Ordering by Medientyp gives Buch, CD, DVD, the order the assertions expect.
            var medien = result.OrderBy(m => m.Medientyp).ToList();
            Assert.Equal(0, result.ReturnValue);
            Assert.Equal(new[] { "Buch", "CD", "DVD" }, medien.Select(m => m.Medientyp));
            // The " II" book is missing, so the procedure matches the whole title and not a
            // prefix.
            Assert.Equal(new[] { buch.ID, cd.ID, dvd.ID }, medien.Select(m => m.ID));
            Assert.All(medien, m => Assert.Equal(titel, m.Titel));
            Assert.Equal(new[] { "Goethe", null, null }, medien.Select(m => m.Autor));

            // A title no one inserted gives an empty result and no error.
            Assert.Empty(db.USP_MedienAnzeigen(MediaBase.NewTitle("Nichts")));
        }
    }

    [Fact]
    public void SettersReportChangesAndTracksFollowTheirCd()
    {
        var buch = new Buch();
        var events = new List<string>();
        buch.PropertyChanging += (sender, e) => events.Add("changing");
        buch.PropertyChanged += (sender, e) => events.Add("changed " + e.PropertyName);
        buch.Titel = "Faust";
        buch.Titel = "Faust";
        // Setting an equal value a second time raised no events.
        Assert.Equal(new[] { "changing", "changed Titel" }, events);

        var cd = new CD { ID = 7 };
        var track = new CD_Track();
        // Adding to CD_Track sets track.CD and copies the CD's ID 7 into ID_CD.
        cd.CD_Track.Add(track);
        Assert.Same(cd, track.CD);
        Assert.Equal(7, track.ID_CD);
        // While the track belongs to a CD, ID_CD cannot be set directly.
        Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => track.ID_CD = 8);
        cd.CD_Track.Remove(track);
        Assert.Null(track.CD);
        // Removing the track clears its CD and sets ID_CD back to 0.
        Assert.Equal(0, track.ID_CD);
    }
}
