<?xml version="1.0" encoding="utf-8"?>
<!-- Vrt do sešitu Excelu (XML tabulka 2003). Na konci vloží program šablony
     druhu vrtu (CVrtIG.xsl, CVrtLG.xsl, CVrtHG.xsl). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns="urn:schemas-microsoft-com:office:spreadsheet"
    xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>

  <xsl:template match="/CVrt">
    <xsl:processing-instruction name="mso-application">progid="Excel.Sheet"</xsl:processing-instruction>
    <Workbook>
      <Worksheet ss:Name="Vrt">
        <Table>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Název</xsl:with-param><xsl:with-param name="hodnota" select="Nazev"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Typ dokumentu</xsl:with-param><xsl:with-param name="hodnota" select="TypDokumentu"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Úkol</xsl:with-param><xsl:with-param name="hodnota" select="UkolNazev"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Číslo úkolu</xsl:with-param><xsl:with-param name="hodnota" select="UkolCislo"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Příloha</xsl:with-param><xsl:with-param name="hodnota" select="Priloha"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Měřítko 1 :</xsl:with-param><xsl:with-param name="hodnota" select="Meritko"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Y</xsl:with-param><xsl:with-param name="hodnota" select="Y"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">X</xsl:with-param><xsl:with-param name="hodnota" select="X"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Z</xsl:with-param><xsl:with-param name="hodnota" select="Z"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Okres</xsl:with-param><xsl:with-param name="hodnota" select="Okres"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Katastrální území</xsl:with-param><xsl:with-param name="hodnota" select="KatastralniUzemi"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Druh díla</xsl:with-param><xsl:with-param name="hodnota" select="DruhDila"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Způsob hloubení</xsl:with-param><xsl:with-param name="hodnota" select="ZpusobHloubeni"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Souprava</xsl:with-param><xsl:with-param name="hodnota" select="Souprava"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Datum započetí</xsl:with-param><xsl:with-param name="hodnota" select="substring(DatumZapoceti, 1, 10)"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Datum ukončení</xsl:with-param><xsl:with-param name="hodnota" select="substring(DatumUkonceni, 1, 10)"/></xsl:call-template>
          <xsl:if test="MaPrumery = 'true'">
            <xsl:call-template name="Radek"><xsl:with-param name="popis">Počáteční průměr</xsl:with-param><xsl:with-param name="hodnota" select="PrumerPocatecni"/></xsl:call-template>
            <xsl:call-template name="Radek"><xsl:with-param name="popis">Konečný průměr</xsl:with-param><xsl:with-param name="hodnota" select="PrumerKoncovy"/></xsl:call-template>
          </xsl:if>
          <xsl:if test="MaHladinuNarazenou = 'true'">
            <xsl:call-template name="Radek"><xsl:with-param name="popis">Hladina vody naražená [m]</xsl:with-param><xsl:with-param name="hodnota" select="HladinaVodyNarazena"/></xsl:call-template>
          </xsl:if>
          <xsl:if test="MaHladinuUstalenou = 'true'">
            <xsl:call-template name="Radek"><xsl:with-param name="popis">Hladina vody ustálená [m]</xsl:with-param><xsl:with-param name="hodnota" select="HladinaVodyUstalena"/></xsl:call-template>
          </xsl:if>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Odpovědný geolog</xsl:with-param><xsl:with-param name="hodnota" select="OdpovednyGeolog"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Dokumentoval</xsl:with-param><xsl:with-param name="hodnota" select="Dokumentoval"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Vrtná firma</xsl:with-param><xsl:with-param name="hodnota" select="VrtnaFirma"/></xsl:call-template>
          <xsl:call-template name="Radek"><xsl:with-param name="popis">Poznámka</xsl:with-param><xsl:with-param name="hodnota" select="Poznamka"/></xsl:call-template>
        </Table>
      </Worksheet>
      <Worksheet ss:Name="Petrografie">
        <Table>
          <Row>
            <xsl:call-template name="Bunka"><xsl:with-param name="hodnota">Hloubka [m]</xsl:with-param></xsl:call-template>
            <xsl:call-template name="Bunka"><xsl:with-param name="hodnota">Popis</xsl:with-param></xsl:call-template>
            <xsl:call-template name="Bunka"><xsl:with-param name="hodnota">Stratigrafie</xsl:with-param></xsl:call-template>
            <xsl:apply-templates select="." mode="petrografie"/>
          </Row>
          <xsl:for-each select="Petrografie/*">
            <Row>
              <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Hloubka"/></xsl:call-template>
              <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Popis"/></xsl:call-template>
              <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="Stratigrafie"/></xsl:call-template>
              <xsl:apply-templates select="." mode="petrografie"/>
            </Row>
          </xsl:for-each>
        </Table>
      </Worksheet>
      <xsl:apply-templates select="." mode="vrt"/>
    </Workbook>
  </xsl:template>

  <!-- sloupce vrstev a listy, které druh vrtu nemá -->
  <xsl:template match="*" mode="petrografie"/>
  <xsl:template match="*" mode="vrt"/>

  <!-- řádek listu Vrt: popis a hodnota -->
  <xsl:template name="Radek">
    <xsl:param name="popis"/>
    <xsl:param name="hodnota"/>
    <Row>
      <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="$popis"/></xsl:call-template>
      <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="$hodnota"/></xsl:call-template>
    </Row>
  </xsl:template>

  <!-- buňka s číslem nebo textem -->
  <xsl:template name="Bunka">
    <xsl:param name="hodnota"/>
    <Cell>
      <xsl:choose>
        <xsl:when test="string(number($hodnota)) != 'NaN'"><Data ss:Type="Number"><xsl:value-of select="$hodnota"/></Data></xsl:when>
        <xsl:otherwise><Data ss:Type="String"><xsl:value-of select="$hodnota"/></Data></xsl:otherwise>
      </xsl:choose>
    </Cell>
  </xsl:template>

  <!-- list s hlavičkou a řádky položek; prvky jsou názvy jejich hodnot oddělené znakem | -->
  <xsl:template name="List">
    <xsl:param name="nazev"/>
    <xsl:param name="sloupce"/>
    <xsl:param name="prvky"/>
    <xsl:param name="polozky"/>
    <Worksheet ss:Name="{$nazev}">
      <Table>
        <Row>
          <xsl:call-template name="Zahlavi"><xsl:with-param name="sloupce" select="$sloupce"/></xsl:call-template>
        </Row>
        <xsl:for-each select="$polozky">
          <Row>
            <xsl:call-template name="Hodnoty"><xsl:with-param name="prvky" select="$prvky"/></xsl:call-template>
          </Row>
        </xsl:for-each>
      </Table>
    </Worksheet>
  </xsl:template>

  <!-- buňky s hodnotami položky podle názvů oddělených znakem | -->
  <xsl:template name="Hodnoty">
    <xsl:param name="prvky"/>
    <xsl:if test="$prvky != ''">
      <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="*[local-name() = substring-before(concat($prvky, '|'), '|')]"/></xsl:call-template>
      <xsl:call-template name="Hodnoty"><xsl:with-param name="prvky" select="substring-after($prvky, '|')"/></xsl:call-template>
    </xsl:if>
  </xsl:template>

  <!-- záhlaví: názvy sloupců oddělené znakem | -->
  <xsl:template name="Zahlavi">
    <xsl:param name="sloupce"/>
    <xsl:if test="$sloupce != ''">
      <xsl:call-template name="Bunka"><xsl:with-param name="hodnota" select="substring-before(concat($sloupce, '|'), '|')"/></xsl:call-template>
      <xsl:call-template name="Zahlavi"><xsl:with-param name="sloupce" select="substring-after($sloupce, '|')"/></xsl:call-template>
    </xsl:if>
  </xsl:template>

{SpecifickyVrt}
</xsl:stylesheet>
