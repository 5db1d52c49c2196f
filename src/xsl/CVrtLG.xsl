<!-- Šablony vrtu LG, vkládají se do CVrt.xsl: návrty, vzorkování a výpočty -->
  <xsl:template match="/CVrt" mode="vrt">
    <xsl:call-template name="List">
      <xsl:with-param name="nazev">Návrty</xsl:with-param>
      <xsl:with-param name="sloupce">Návrt do [m]|Výnos jádra [%]</xsl:with-param>
      <xsl:with-param name="prvky">Hloubka|VynosJadra</xsl:with-param>
      <xsl:with-param name="polozky" select="Navrty/*"/>
    </xsl:call-template>
    <xsl:call-template name="List">
      <xsl:with-param name="nazev">Vzorkování</xsl:with-param>
      <xsl:with-param name="sloupce">Hloubka od [m]|Hloubka do [m]|Vyhodnocení|Vyhodnocení 2</xsl:with-param>
      <xsl:with-param name="prvky">HloubkaOd|HloubkaDo|Vyhodnoceni|Vyhodnoceni2</xsl:with-param>
      <xsl:with-param name="polozky" select="Vzorkovani/*"/>
    </xsl:call-template>
    <xsl:call-template name="List">
      <xsl:with-param name="nazev">Výpočty</xsl:with-param>
      <xsl:with-param name="sloupce">Hloubka [m]|Zásoby|Grafika</xsl:with-param>
      <xsl:with-param name="prvky">Hloubka|Vypocet|Znazorneni</xsl:with-param>
      <xsl:with-param name="polozky" select="Vypocty/*"/>
    </xsl:call-template>
  </xsl:template>
